namespace oracle.jdbc.oracore
{
	/// <summary>
	/// The type of an attribute of an object type, by its name in the data dictionary. It turns a Java value into the
	/// database value of the type. This base serves the types the driver has no conversion for: a value of them must
	/// already be a database value (an oracle.sql.Datum). It also describes the type as a result column does: its type code
	/// (the JDBC type code, or the database's own for its types that JDBC has none for), precision, scale and whether it
	/// holds national-character data.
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

		/// <summary>
		/// The type code of the type, by the name the data dictionary gives it: TIMESTAMP(n) 93, ... WITH TIME ZONE -101,
		/// ... WITH LOCAL TIME ZONE -102, INTERVAL YEAR(n) TO MONTH -103, INTERVAL DAY(n) TO SECOND(m) -104, BLOB 2004,
		/// CLOB 2005, NCLOB 2011, BFILE -13, BINARY_FLOAT 100, BINARY_DOUBLE 101; any other name 1111 (OTHER). The
		/// subclasses give theirs.
		/// </summary>
		public virtual int getTypeCode()
		{
			string name = typeName ?? "";
			if (name.StartsWith("TIMESTAMP"))
			{
				if (name.EndsWith(" WITH LOCAL TIME ZONE"))
				{
					return -102;
				}
				return name.EndsWith(" WITH TIME ZONE") ? -101 : 93;
			}
			if (name.StartsWith("INTERVAL YEAR"))
			{
				return -103;
			}
			if (name.StartsWith("INTERVAL DAY"))
			{
				return -104;
			}
			switch (name)
			{
				case "BLOB":
					return 2004;
				case "CLOB":
					return 2005;
				case "NCLOB":
					return 2011;
				case "BFILE":
					return -13;
				case "BINARY_FLOAT":
					return 100;
				case "BINARY_DOUBLE":
					return 101;
				default:
					return 1111;
			}
		}

		/// <summary>The precision of the type: 0 here; numbers give their digits, text and raw types their length.</summary>
		public virtual int getPrecision()
		{
			return 0;
		}

		/// <summary>The scale of the type: 0 here; numbers give theirs.</summary>
		public virtual int getScale()
		{
			return 0;
		}

		/// <summary>Whether the type holds national-character data: NCLOB here; NCHAR and NVARCHAR2 in OracleTypeCHAR.</summary>
		public virtual bool isNCHAR()
		{
			return typeName == "NCLOB";
		}

		/// <summary>The name the type was made with.</summary>
		internal string getTypeName()
		{
			return typeName;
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
