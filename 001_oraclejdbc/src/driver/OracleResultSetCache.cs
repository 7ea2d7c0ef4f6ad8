namespace oracle.jdbc.driver
{
	/// <summary>
	/// The result-set cache as the driver's result classes know it (the internal contract); it adds
	/// nothing yet.
	/// </summary>
	public partial interface OracleResultSetCache : global::oracle.jdbc.@internal.OracleResultSetCache
	{
	}
}
