/*
 * Declares an Oracle extension of java.sql.DatabaseMetaData with two more lookups: type metadata
 * found by type name, and the largest LOB length. Both can throw SQLException.
 */
namespace oracle.jdbc
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.sql.DatabaseMetaData"
	})]
	public interface AdditionalDatabaseMetaData : global::java.sql.DatabaseMetaData, global::java.sql.Wrapper
	{
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::oracle.jdbc.OracleTypeMetaData getOracleTypeMetaData(string typeName);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long getLobMaxLength();
	}
}
