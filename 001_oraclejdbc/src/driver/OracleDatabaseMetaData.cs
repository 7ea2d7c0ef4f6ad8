namespace oracle.jdbc.driver
{
	/// <summary>
	/// What the database and the driver offer, for a connection (java.sql.DatabaseMetaData; the connection's
	/// getMetaData makes it once). Only the members called through the interface and the connection it describes are
	/// declared.
	/// </summary>
	internal sealed class OracleDatabaseMetaData : java.lang.Object, global::java.sql.DatabaseMetaData
	{
		/// <summary>The connection described.</summary>
		internal readonly OracleConnection connection;

		internal OracleDatabaseMetaData(OracleConnection connection)
		{
			this.connection = connection;
		}

		/// <summary>The connection described.</summary>
		public global::java.sql.Connection getConnection()
		{
			return connection;
		}
	}
}
