namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks the abstract method of a proxy base class that the proxy implements to replace its
	/// delegate (telling its factory first). A marker without elements.
	/// </summary>
	public partial interface SetDelegate : global::java.lang.annotation.Annotation
	{
	}
}
