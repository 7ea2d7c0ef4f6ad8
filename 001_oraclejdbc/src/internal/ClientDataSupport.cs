namespace oracle.jdbc.@internal
{
	/// <summary>
	/// A connection that keeps client data by key for the caller. The physical connection declares it; no
	/// member of it is called yet.
	/// </summary>
	public interface ClientDataSupport
	{
	}
}
