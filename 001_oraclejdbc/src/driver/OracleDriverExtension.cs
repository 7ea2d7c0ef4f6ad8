namespace oracle.jdbc.driver
{
	/// <summary>
	/// What differs between the driver's protocols (the thin one, T4CDriverExtension, and the native client's,
	/// T2CDriverExtension): the physical connection a URL of the protocol gets, and the statements and the column
	/// streams of that connection. OracleDriver picks the extension by the protocol the URL names.
	/// </summary>
	internal abstract class OracleDriverExtension : java.lang.Object
	{
		/// <summary>A physical connection for the URL, with the properties given.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract global::java.sql.Connection getConnection(string url, global::java.util.Properties props);

		/// <summary>A statement of the connection.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract OracleStatement allocateStatement(PhysicalConnection connection, int resultSetType, int resultSetConcurrency);

		/// <summary>A prepared statement of the connection for the SQL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract OraclePreparedStatement allocatePreparedStatement(PhysicalConnection connection, string sql, int resultSetType, int resultSetConcurrency);

		/// <summary>A call of the connection for the SQL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract OracleCallableStatement allocateCallableStatement(PhysicalConnection connection, string sql, int resultSetType, int resultSetConcurrency);

		/// <summary>The stream of a streamed column (LONG, LONG RAW) of the statement's current row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract OracleInputStream createInputStream(OracleStatement statement, int index, Accessor accessor);
	}
}
