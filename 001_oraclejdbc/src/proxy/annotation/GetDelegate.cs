namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks the abstract method of a proxy base class that the proxy implements to return its
	/// delegate, the object it passes calls on to. A marker without elements.
	/// </summary>
	public partial interface GetDelegate : global::java.lang.annotation.Annotation
	{
	}
}
