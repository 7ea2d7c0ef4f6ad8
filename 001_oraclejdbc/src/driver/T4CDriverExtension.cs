namespace oracle.jdbc.driver
{
	/// <summary>
	/// The thin protocol's driver extension (URLs jdbc:oracle:thin:...): its connection is a T4CConnection, which
	/// talks to the server over a socket; its statements are T4CStatement, T4CPreparedStatement and
	/// T4CCallableStatement. A plain statement batches no rows (1); the others take the connection's
	/// defaultExecuteBatch; all fetch the connection's defaultRowPrefetch rows at a time.
	/// </summary>
	internal sealed class T4CDriverExtension : OracleDriverExtension
	{
		internal T4CDriverExtension()
		{
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override global::java.sql.Connection getConnection(string url, global::java.util.Properties props)
		{
			return new T4CConnection(url, props, this);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override OracleStatement allocateStatement(PhysicalConnection connection, int resultSetType, int resultSetConcurrency)
		{
			return new T4CStatement(connection, 1, connection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override OraclePreparedStatement allocatePreparedStatement(PhysicalConnection connection, string sql, int resultSetType, int resultSetConcurrency)
		{
			return new T4CPreparedStatement(connection, sql, connection.defaultExecuteBatch, connection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override OracleCallableStatement allocateCallableStatement(PhysicalConnection connection, string sql, int resultSetType, int resultSetConcurrency)
		{
			return new T4CCallableStatement(connection, sql, connection.defaultExecuteBatch, connection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
		}

		/// <summary>
		/// A streamed column is read by fetch calls of its own, a message that is not among the driver's: the
		/// unsupported-feature error (23).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override OracleInputStream createInputStream(OracleStatement statement, int index, Accessor accessor)
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}
	}
}
