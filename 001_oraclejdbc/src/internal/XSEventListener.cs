namespace oracle.jdbc.@internal
{
	/// <summary>
	/// Receives the database's security (XS) events; a notification listener wrapper
	/// (NTFEventListener) can hold one. No member of it is called yet.
	/// </summary>
	public partial interface XSEventListener : global::java.util.EventListener
	{
	}
}
