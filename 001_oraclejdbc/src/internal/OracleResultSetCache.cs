namespace oracle.jdbc.@internal
{
	/// <summary>The driver's internal side of oracle.jdbc.OracleResultSetCache; it adds nothing yet.</summary>
	public partial interface OracleResultSetCache : global::oracle.jdbc.OracleResultSetCache
	{
	}
}
