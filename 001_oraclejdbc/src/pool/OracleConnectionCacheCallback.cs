namespace oracle.jdbc.pool
{
	/// <summary>
	/// The callback a connection cache calls about a connection it holds (registerConnectionCacheCallback). The
	/// physical connection refuses the registration (error 152), so no member of it is called.
	/// </summary>
	public interface OracleConnectionCacheCallback
	{
	}
}
