namespace oracle.jdbc
{
	/// <summary>
	/// A national-character large object (an NCLOB): an OracleClob that is also a java.sql.NClob. Only
	/// the members called through this interface are declared.
	/// </summary>
	public partial interface OracleNClob : OracleClob, global::java.sql.NClob
	{
	}
}
