namespace oracle.jdbc.driver
{
	/// <summary>
	/// A prepared statement of the OCI (T2C) connection, as T2CDriverExtension makes it. Its work
	/// runs through the native client library, which a T2CConnection has loaded before any
	/// statement exists.
	/// </summary>
	internal partial class T2CPreparedStatement : OraclePreparedStatement
	{
		/// <summary>Runs the class's static initialization; the driver extension calls it before making one.</summary>
		internal static void ya()
		{
		}

		internal T2CPreparedStatement(T2CConnection connection, string sql, int batchSize, int rowPrefetch, int resultSetType, int resultSetConcurrency)
			: base(connection, sql, batchSize, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}
	}
}
