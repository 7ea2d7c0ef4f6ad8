namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks a hook of a proxy base class that the proxy calls with the result after a call
	/// returned, as hook(Method, result) returning the result to give (hook(Method) for a void
	/// method); with Methods, only for the methods listed there. A marker without elements.
	/// </summary>
	public partial interface Post : global::java.lang.annotation.Annotation
	{
	}
}
