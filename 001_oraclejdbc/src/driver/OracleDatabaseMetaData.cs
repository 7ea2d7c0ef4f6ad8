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

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public bool isWrapperFor(global::java.lang.Class iface)
		{
			return SQLUtil.isWrapperFor(this, iface, null);
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public object unwrap(global::java.lang.Class iface)
		{
			return SQLUtil.unwrap(this, iface, null);
		}
	}
}
