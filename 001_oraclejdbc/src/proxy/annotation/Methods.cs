namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// Narrows a Pre, Post or OnError hook to the interface methods that signatures() lists; a
	/// hook without it serves every method that no narrowed hook of its kind serves.
	/// </summary>
	public partial interface Methods : global::java.lang.annotation.Annotation
	{
		global::oracle.jdbc.proxy.annotation.Signature[] signatures();
	}
}
