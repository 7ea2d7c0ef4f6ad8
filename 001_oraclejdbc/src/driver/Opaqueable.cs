namespace oracle.jdbc.driver
{
	/// <summary>
	/// Marks a value that the database holds as an opaque type (OracleSQLXML: XML held as the database's XML type),
	/// which it is bound as. Only the members called through this interface are declared: none.
	/// </summary>
	internal partial interface Opaqueable
	{
	}
}
