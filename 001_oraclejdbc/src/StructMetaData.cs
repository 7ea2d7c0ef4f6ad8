namespace oracle.jdbc
{
	/// <summary>
	/// The attributes of an object type described as result columns (column n is attribute n), with
	/// what only an object type has: the attributes' Java names, inheritance and the local attribute
	/// count. Only the members called through this interface are declared.
	/// </summary>
	public partial interface StructMetaData : OracleResultSetMetaData
	{
	}
}
