namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a method of a proxy base class that gives the proxy itself. A marker without
	/// elements; no class of the driver uses it.
	/// </summary>
	public partial interface GetProxy : global::java.lang.annotation.Annotation
	{
	}
}
