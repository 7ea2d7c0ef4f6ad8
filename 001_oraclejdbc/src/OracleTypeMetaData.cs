namespace oracle.jdbc
{
	/// <summary>
	/// Metadata of a database type, as AdditionalDatabaseMetaData.getOracleTypeMetaData and
	/// OracleArray.getOracleMetaData return it.
	/// </summary>
	public partial interface OracleTypeMetaData
	{
	}
}
