namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Marks the abstract method of a proxy base class (a NonTxnReplayable* class) that the proxy
	/// implements to return its creator, the proxy that made it. A marker without elements; the
	/// attribute class GetCreatorAttribute is its .NET form.
	/// </summary>
	public partial interface GetCreator : global::java.lang.annotation.Annotation
	{
	}
}
