/*
 * Passes the replay layer's calls straight on to the wrapped statement, with no state of its own.
 * After close or closeWithKey these calls reach closedStatement, because those methods replace the
 * field.
 */
namespace oracle.jdbc.driver
{
	/// <summary>The replay layer's calls, passed on to the wrapped statement.</summary>
	internal partial class OracleStatementWrapper
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.jdbc.@internal.OracleStatement.SqlKind getSqlKind()
		{
			// The field's type is the public statement interface, so the call goes through the
			// internal interface the cast names.
			return ((global::oracle.jdbc.@internal.OracleStatement)statement).getSqlKind();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long getChecksum()
		{
			return statement.getChecksum();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setSnapshotSCN(long scn)
		{
			((global::oracle.jdbc.@internal.OracleStatement)statement).setSnapshotSCN(scn);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection getConnection()
		{
			return statement.getConnection();
		}
	}
}
