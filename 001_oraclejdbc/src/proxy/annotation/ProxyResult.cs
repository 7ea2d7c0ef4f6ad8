namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// How the proxy wraps what a method returns (on a method), or the methods of a proxy base
	/// class (on the class): value() is the ProxyResultPolicy.
	/// </summary>
	public partial interface ProxyResult : global::java.lang.annotation.Annotation
	{
		global::oracle.jdbc.proxy.annotation.ProxyResultPolicy value();
	}
}
