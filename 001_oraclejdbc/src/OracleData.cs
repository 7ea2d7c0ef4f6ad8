namespace oracle.jdbc
{
	/// <summary>
	/// A value that an OracleDataFactory builds from a database value.
	/// </summary>
	public partial interface OracleData
	{
	}
}
