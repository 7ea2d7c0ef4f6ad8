namespace oracle.jdbc
{
	/// <summary>
	/// A call of a stored procedure of the driver, with its additions to java.sql.CallableStatement. Only the
	/// members called through this interface are declared.
	/// </summary>
	public partial interface OracleCallableStatement : OraclePreparedStatement, global::java.sql.CallableStatement
	{
	}
}
