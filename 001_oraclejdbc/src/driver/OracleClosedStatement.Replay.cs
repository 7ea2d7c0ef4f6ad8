namespace oracle.jdbc.driver
{
	/// <summary>The replay layer's calls, refused as every call on a closed statement is (error 9).</summary>
	internal sealed partial class OracleClosedStatement
	{
		public global::oracle.jdbc.@internal.OracleStatement.SqlKind getSqlKind() => throw closed();
		public long getChecksum() => throw closed();
		public void setSnapshotSCN(long scn) => throw closed();
		public global::java.sql.Connection getConnection() => throw closed();
	}
}
