namespace oracle.jdbc
{
	/// <summary>
	/// A character large object (a CLOB). The driver's value classes implement it; only the members
	/// called through this interface are declared.
	/// </summary>
	public partial interface OracleClob : global::java.sql.Clob
	{
	}
}
