namespace oracle.jdbc.@internal
{
	/// <summary>What the driver's own classes call on a prepared statement beyond oracle.jdbc.OraclePreparedStatement.</summary>
	public partial interface OraclePreparedStatement : global::oracle.jdbc.OraclePreparedStatement, OracleStatement
	{
	}
}
