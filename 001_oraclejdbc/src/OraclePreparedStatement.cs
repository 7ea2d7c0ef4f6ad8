namespace oracle.jdbc
{
	/// <summary>
	/// A prepared statement of the driver (SQL with ? parameters), with its additions to
	/// java.sql.PreparedStatement. Only the members called through this interface are declared.
	/// </summary>
	public partial interface OraclePreparedStatement : OracleStatement, global::java.sql.PreparedStatement
	{
	}
}
