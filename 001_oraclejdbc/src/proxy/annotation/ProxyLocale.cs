namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a class or interface for the proxy generator's locale handling. A marker without
	/// elements; no class of the driver uses it.
	/// </summary>
	public partial interface ProxyLocale : global::java.lang.annotation.Annotation
	{
	}
}
