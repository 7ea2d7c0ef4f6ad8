namespace oracle.jdbc.driver
{
	/// <summary>What the replay layer reads from a statement: its SQL's kind, its checksum, its snapshot, its connection.</summary>
	internal abstract partial class OracleStatement
	{
		/// <summary>
		/// The checksum of the data read so far: the fetch carries it over the fetched rows' columns
		/// (Accessor.updateChecksum). The execute call ends at the unsupported-feature error here, so no rows come
		/// and it stays 0 (none taken).
		/// </summary>
		internal long checksum;

		/// <summary>The SCN the next query reads at (setSnapshotSCN); 0 for the current data.</summary>
		internal long snapshotSCN;

		/// <summary>The kind of the statement's SQL, by its text (UNINITIALIZED while it has none).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.jdbc.@internal.OracleStatement.SqlKind getSqlKind()
		{
			return global::oracle.jdbc.@internal.OracleStatement.SqlKind.of(sqlObject == null ? null : sqlObject.getOriginalSql());
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long getChecksum()
		{
			return checksum;
		}

		/// <summary>The snapshot the next query reads at; the statement must be open (error 9).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setSnapshotSCN(long scn)
		{
			ensureOpen();
			snapshotSCN = scn;
		}

		/// <summary>The connection the statement belongs to, as the user holds it (its wrapper, if it has one); the statement must be open (error 9).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection getConnection()
		{
			ensureOpen();
			return connection.wrapper != null ? (global::java.sql.Connection)connection.wrapper : connection;
		}
	}
}
