namespace oracle.jdbc.oracore
{
	/// <summary>
	/// The type of an attribute of an object type, by its name in the data dictionary. It turns a Java value into the
	/// database value of the type. This base serves the types the driver has no conversion for: a value of them must
	/// already be a database value (an oracle.sql.Datum).
	/// </summary>
	public class OracleType : java.lang.Object
	{
		private readonly string typeName;

		internal OracleType(string typeName)
		{
			this.typeName = typeName;
		}

		/// <summary>
		/// The database value of a Java value: null stays null, a Datum is kept as it is, and any other value raises error
		/// 59 naming the type.
		/// </summary>
		internal virtual oracle.sql.Datum toDatum(object value, java.sql.Connection conn)
		{
			if (value == null || value is oracle.sql.Datum)
			{
				return (oracle.sql.Datum)value;
			}
			throw conversionFailed(value);
		}

		// Error 59: the value does not convert to this type.
		internal java.sql.SQLException conversionFailed(object value)
		{
			java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 59, (object)(value.GetType().FullName + " to " + typeName));
			exception.fillInStackTrace();
			return exception;
		}
	}
}
