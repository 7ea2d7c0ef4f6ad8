namespace oracle.jdbc.driver
{
	/// <summary>Conversions between Java values and the database's forms of them, shared by the driver's classes.</summary>
	internal static class SQLUtil
	{
		/// <summary>
		/// java.sql.Wrapper.isWrapperFor for the driver's objects: whether target is an object of the interface iface.
		/// Only interfaces are accepted: a class raises error 177, naming the connection given.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal static bool isWrapperFor(object target, global::java.lang.Class iface, global::oracle.jdbc.@internal.OracleConnection connection)
		{
			if (iface.isInterface())
			{
				return iface.isInstance(target);
			}
			throw wrapperError(connection);
		}

		/// <summary>java.sql.Wrapper.unwrap for the driver's objects: target itself as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal static object unwrap(object target, global::java.lang.Class iface, global::oracle.jdbc.@internal.OracleConnection connection)
		{
			if (iface.isInterface() && iface.isInstance(target))
			{
				return target;
			}
			throw wrapperError(connection);
		}

		private static global::java.sql.SQLException wrapperError(global::oracle.jdbc.@internal.OracleConnection connection)
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException(connection, 177);
			exception.fillInStackTrace();
			return exception;
		}
		/// <summary>
		/// The Datum that a column of the internal type (the database's type code, as the result set's metadata
		/// gives it) holds for the Java value, in the connection's character sets:
		/// 1 VARCHAR2, 8 LONG and 96 CHAR take the value's text (String.valueOf) as CHAR, in the national character
		/// set when isNChar, else the database's; 2 NUMBER and 6 VARNUM take a java.lang.Number or a decimal text;
		/// 12 DATE and 180 TIMESTAMP take a java.util.Date (a java.sql.Timestamp keeps its nanoseconds);
		/// 23 RAW and 24 LONG RAW take a byte[]; 69 and 104 ROWID take a byte[]. A Datum is returned as it is and
		/// null gives null. A value the type does not take raises error 59; a type outside these (the object types,
		/// named by sqlTypeName, and the LOBs, which are written through their locators) raises error 4.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal static global::oracle.sql.Datum makeOracleDatum(global::oracle.jdbc.@internal.OracleConnection connection, object value, int type, string sqlTypeName, bool isNChar)
		{
			if (value == null)
			{
				return null;
			}
			global::oracle.sql.Datum datum = value as global::oracle.sql.Datum;
			if (datum != null)
			{
				return datum;
			}
			PhysicalConnection physical = connection as PhysicalConnection;
			switch (type)
			{
				case 1:
				case 8:
				case 96:
				{
					global::oracle.sql.CharacterSet charSet = physical == null ? null : (isNChar ? physical.setCHARNCharSetObj : physical.setCHARCharSetObj);
					return new global::oracle.sql.CHAR(global::java.lang.String.valueOf(value), charSet);
				}
				case 2:
				case 6:
				{
					if (value is global::java.lang.Number || value is string)
					{
						byte[] bytes = global::oracle.sql.NUMBER.toBytes(global::java.lang.String.valueOf(value));
						if (bytes != null)
						{
							return new global::oracle.sql.NUMBER(bytes);
						}
					}
					break;
				}
				case 12:
				case 180:
				{
					global::java.util.Date date = value as global::java.util.Date;
					if (date != null)
					{
						global::java.sql.Timestamp timestamp = value as global::java.sql.Timestamp;
						if (timestamp == null)
						{
							timestamp = new global::java.sql.Timestamp(date.getTime());
						}
						return type == 12 ? (global::oracle.sql.Datum)new global::oracle.sql.DATE(timestamp) : new global::oracle.sql.TIMESTAMP(timestamp);
					}
					break;
				}
				case 23:
				case 24:
				{
					byte[] bytes = value as byte[];
					if (bytes != null)
					{
						return new global::oracle.sql.RAW(bytes);
					}
					break;
				}
				case 69:
				case 104:
				{
					byte[] bytes = value as byte[];
					if (bytes != null)
					{
						return new global::oracle.sql.ROWID(bytes);
					}
					break;
				}
				default:
				{
					global::java.sql.SQLException unsupported = DatabaseError.createSqlException(connection, 4, sqlTypeName == null ? global::java.lang.Integer.valueOf(type) : sqlTypeName);
					unsupported.fillInStackTrace();
					throw unsupported;
				}
			}
			global::java.sql.SQLException exception = DatabaseError.createSqlException(connection, 59);
			exception.fillInStackTrace();
			throw exception;
		}
	}
}
