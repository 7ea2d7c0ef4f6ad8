namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement of the OCI (T2C) connection, as T2CDriverExtension makes it. Its work runs through
	/// the native client library, which a T2CConnection has loaded before any statement exists.
	/// </summary>
	internal partial class T2CStatement : OracleStatement
	{
		internal T2CStatement(T2CConnection connection, int batchSize, int rowPrefetch, int resultSetType, int resultSetConcurrency)
			: base(connection, batchSize, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}
	}
}
