namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a hook of a proxy base class that the proxy calls before it passes a call on, as
	/// hook(Method, proxy, Object[] args); with Methods, only for the methods listed there. A
	/// marker without elements.
	/// </summary>
	public partial interface Pre : global::java.lang.annotation.Annotation
	{
	}
}
