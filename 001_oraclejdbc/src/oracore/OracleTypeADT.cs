using System.Collections.Generic;

namespace oracle.jdbc.oracore
{
	/// <summary>
	/// A named object type (schema.name) and its type identifier (TOID, 16 bytes). Its attributes are read from the
	/// data dictionary (ALL_TYPE_ATTRS) through the connection when its descriptor is made: their names, types (with
	/// length, precision and scale) and whether each is inherited from a supertype. An object type that is only the type
	/// of an attribute is not described, and its values must be STRUCTs already. Its type code is 2002 (STRUCT).
	/// </summary>
	public class OracleTypeADT : OracleType
	{
		internal const string ATTRIBUTES_SQL = "SELECT ATTR_NAME, ATTR_TYPE_MOD, ATTR_TYPE_OWNER, ATTR_TYPE_NAME, LENGTH, PRECISION, SCALE, NLS_CHARSET_ID(CHARACTER_SET_NAME) AS CHARSET_ID, INHERITED FROM ALL_TYPE_ATTRS WHERE OWNER = ? AND TYPE_NAME = ? ORDER BY ATTR_NO";

		internal const string TYPE_NAME_SQL = "SELECT OWNER, TYPE_NAME FROM ALL_TYPES WHERE TYPE_OID = HEXTORAW(?)";

		private readonly byte[] toid;

		private OracleType[] attrTypes;

		private string[] attrNames;

		private int localAttrCount;

		internal OracleTypeADT(string fullName, byte[] toid) : base(fullName)
		{
			this.toid = toid;
		}

		public virtual byte[] getTOID()
		{
			return toid;
		}

		/// <summary>The attributes' types in attribute order; null for a type that was not described.</summary>
		internal virtual OracleType[] getAttrTypes()
		{
			return attrTypes;
		}

		/// <summary>The full name of the type, owner.name.</summary>
		public virtual string getFullName()
		{
			return getTypeName();
		}

		/// <summary>The owner (schema) of the type: its full name up to the first '.' (the whole name when it has none).</summary>
		public virtual string getSchemaName()
		{
			string fullName = getTypeName();
			int dot = fullName.IndexOf('.');
			return dot < 0 ? fullName : fullName.Substring(0, dot);
		}

		public override int getTypeCode()
		{
			return 2002;
		}

		/// <summary>
		/// The name of attribute number index, counted from 1; a number outside 1 to the attribute count raises error 3
		/// (invalid column index).
		/// </summary>
		public virtual string getAttributeName(int index)
		{
			if (attrNames == null || index < 1 || index > attrNames.Length)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 3, (object)"getAttributeName");
				exception.fillInStackTrace();
				throw exception;
			}
			return attrNames[index - 1];
		}

		/// <summary>The number of attributes the type declares itself (not inherited from a supertype); 0 for a type that was not described.</summary>
		internal virtual int getLocalAttrCount()
		{
			return localAttrCount;
		}

		/// <summary>
		/// Reads the attributes of owner.name from the data dictionary. Text attributes take the character set the
		/// database names for them (NLS_CHARSET_ID of CHAR_CS or NCHAR_CS). An attribute counts as local unless the
		/// dictionary says it is inherited (INHERITED = 'YES').
		/// </summary>
		internal virtual void describeAttributes(java.sql.Connection conn, string owner, string name)
		{
			List<OracleType> types = new List<OracleType>();
			List<string> names = new List<string>();
			int local = 0;
			java.sql.PreparedStatement statement = conn.prepareStatement(ATTRIBUTES_SQL);
			try
			{
				statement.setString(1, owner);
				statement.setString(2, name);
				java.sql.ResultSet rows = statement.executeQuery();
				try
				{
					while (rows.next())
					{
						names.Add(rows.getString("ATTR_NAME"));
						types.Add(attributeType(rows.getString("ATTR_TYPE_MOD"), rows.getString("ATTR_TYPE_OWNER"), rows.getString("ATTR_TYPE_NAME"), rows.getInt("LENGTH"), rows.getInt("PRECISION"), rows.getInt("SCALE"), rows.getInt("CHARSET_ID")));
						if (rows.getString("INHERITED") != "YES")
						{
							local++;
						}
					}
				}
				finally
				{
					rows.close();
				}
			}
			finally
			{
				statement.close();
			}
			attrTypes = types.ToArray();
			attrNames = names.ToArray();
			localAttrCount = local;
		}

		private static OracleType attributeType(string typeMod, string typeOwner, string typeName, int length, int precision, int scale, int charsetId)
		{
			if (typeMod == "REF")
			{
				return new OracleTypeREF(typeOwner + "." + typeName);
			}
			if (typeOwner != null)
			{
				return new OracleTypeADT(typeOwner + "." + typeName, null);
			}
			switch (typeName)
			{
				case "NUMBER":
				case "INTEGER":
				case "DECIMAL":
				case "SMALLINT":
					return new OracleTypeNUMBER(typeName, precision, scale);
				case "FLOAT":
				case "REAL":
				case "DOUBLE PRECISION":
					return new OracleTypeFLOAT(typeName, precision);
				case "VARCHAR2":
				case "VARCHAR":
				case "CHAR":
				case "NVARCHAR2":
				case "NCHAR":
					return new OracleTypeCHAR(typeName, charsetId, length);
				case "DATE":
					return new OracleTypeDATE(typeName);
				case "RAW":
					return new OracleTypeRAW(typeName, length);
				default:
					return new OracleType(typeName);
			}
		}

		/// <summary>
		/// The name (owner.name) of the object type of a type identifier, from the data dictionary; an identifier the
		/// dictionary does not hold raises error 60.
		/// </summary>
		public static string toid2typename(java.sql.Connection conn, byte[] toid)
		{
			string hex = toHex(toid);
			java.sql.PreparedStatement statement = conn.prepareStatement(TYPE_NAME_SQL);
			try
			{
				statement.setString(1, hex);
				java.sql.ResultSet rows = statement.executeQuery();
				try
				{
					if (rows.next())
					{
						return rows.getString("OWNER") + "." + rows.getString("TYPE_NAME");
					}
				}
				finally
				{
					rows.close();
				}
			}
			finally
			{
				statement.close();
			}
			java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 60, (object)hex);
			exception.fillInStackTrace();
			throw exception;
		}

		internal static string toHex(byte[] bytes)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
			{
				text.Append(b.ToString("X2"));
			}
			return text.ToString();
		}

		internal static byte[] fromHex(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = System.Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			return bytes;
		}
	}
}
