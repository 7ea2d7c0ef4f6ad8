namespace oracle.jdbc.@internal
{
	/// <summary>What the driver's own classes call on a callable statement beyond oracle.jdbc.OracleCallableStatement.</summary>
	public partial interface OracleCallableStatement : global::oracle.jdbc.OracleCallableStatement, OraclePreparedStatement
	{
	}
}
