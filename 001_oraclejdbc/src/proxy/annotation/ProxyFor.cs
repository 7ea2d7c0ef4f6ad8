namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a proxy base class with the interfaces value() that its proxies implement and pass
	/// on to their delegates; a delegate gets the proxy for the base class whose interfaces it
	/// implements.
	/// </summary>
	public partial interface ProxyFor : global::java.lang.annotation.Annotation
	{
		global::java.lang.Class[] value();
	}
}
