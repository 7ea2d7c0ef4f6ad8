namespace oracle.jdbc
{
	/// <summary>
	/// A result set of the driver, with the driver's additions to java.sql.ResultSet; the replay proxy of result sets
	/// (oracle.jdbc.proxy.ResultSetProxy) forwards to one. It adds no member that is called here.
	/// </summary>
	public partial interface OracleResultSet : global::java.sql.ResultSet
	{
	}
}
