namespace oracle.jdbc.@internal
{
	/// <summary>
	/// A namespace of a lightweight security session with its attributes, as doXSNamespaceOp sends them to the server.
	/// Only the type is used here.
	/// </summary>
	public abstract partial class XSNamespace : global::java.lang.Object
	{
	}
}
