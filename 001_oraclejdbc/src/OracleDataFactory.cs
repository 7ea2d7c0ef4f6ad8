namespace oracle.jdbc
{
	/// <summary>
	/// Builds an OracleData from a database value and its SQL type code; a null value gives null.
	/// </summary>
	public partial interface OracleDataFactory
	{
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::oracle.jdbc.OracleData create(object value, int sqlType);
	}
}
