namespace oracle.jdbc
{
	/// <summary>
	/// A savepoint of the driver's connections: a java.sql.Savepoint, named or unnamed, that the driver's
	/// own savepoint class (oracle.jdbc.driver.OracleSavepoint) implements.
	/// </summary>
	public partial interface OracleSavepoint : global::java.sql.Savepoint
	{
	}
}
