namespace oracle.jdbc
{
	/// <summary>
	/// An object-type value (a STRUCT). The driver's value classes implement it; only the members
	/// called through this interface are declared.
	/// </summary>
	public partial interface OracleStruct : global::java.sql.Struct
	{
	}
}
