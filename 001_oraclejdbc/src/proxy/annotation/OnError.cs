namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a hook of a proxy base class that the proxy calls when a call throws an exception of
	/// the class value() (SQLException in the driver), as hook(Method, exception) returning the
	/// result to give instead, or throwing; with Methods, only for the methods listed there.
	/// </summary>
	public partial interface OnError : global::java.lang.annotation.Annotation
	{
		global::java.lang.Class value();
	}
}
