namespace oracle.jdbc
{
	/// <summary>
	/// A value that an OracleDataFactory builds from a database value.
	/// </summary>
	public partial interface OracleData
	{
		/// <summary>The value in the form the driver binds and stores it (its JDBC object: a Datum, a STRUCT, ...).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		object toJDBCObject(global::java.sql.Connection connection);
	}
}
