namespace oracle.sql
{
	/// <summary>Describes an object type: its name, type identifier and attributes (in the type's order).</summary>
	public class StructDescriptor : TypeDescriptor
	{
		internal const string JAVA_NAMES_SQL = "SELECT ATTR_NAME, EXTERNAL_ATTR_NAME FROM ALL_SQLJ_TYPE_ATTRS WHERE OWNER = ? AND TYPE_NAME = ?";

		private readonly oracle.jdbc.oracore.OracleTypeADT adt;

		// The attributes' Java names (null for one without); read at the first getAttributeJavaName.
		private string[] javaNames;

		internal StructDescriptor(string name, oracle.jdbc.oracore.OracleTypeADT adt, java.sql.Connection connection) : base(TYPECODE_OBJECT, name, connection)
		{
			this.adt = adt;
		}

		/// <summary>The descriptor of the named object type; a type that is not an object type raises error 60.</summary>
		public static StructDescriptor createDescriptor(string name, java.sql.Connection conn)
		{
			StructDescriptor descriptor = getTypeDescriptor(name, conn) as StructDescriptor;
			if (descriptor == null)
			{
				throw typeNotFound(name);
			}
			return descriptor;
		}

		/// <summary>The number of attributes.</summary>
		public virtual int getLength()
		{
			return adt.getAttrTypes().Length;
		}

		/// <summary>A writer for the attributes of a new value of the type (SQLData.writeSQL writes into it).</summary>
		public virtual java.sql.SQLOutput toJdbc2SQLOutput()
		{
			return new OracleSQLOutput(this, (oracle.jdbc.OracleConnection)getConnection());
		}

		public virtual oracle.jdbc.oracore.OracleTypeADT getOracleTypeADT()
		{
			return adt;
		}

		/// <summary>The number of attributes the type declares itself, not inheriting them from a supertype.</summary>
		public virtual int getLocalAttributeCount()
		{
			return adt.getLocalAttrCount();
		}

		/// <summary>
		/// The Java name of attribute number index (counted from 0). Only an object type created from a Java class (an
		/// SQLJ type) gives its attributes Java names: they are read from the data dictionary (ALL_SQLJ_TYPE_ATTRS) at the
		/// first call, and an attribute without one gives null. An index outside the attributes raises error 3 (invalid
		/// column index).
		/// </summary>
		public virtual string getAttributeJavaName(int index)
		{
			if (index < 0 || index >= getLength())
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 3, (object)"getAttributeJavaName");
				exception.fillInStackTrace();
				throw exception;
			}
			lock (this)
			{
				if (javaNames == null)
				{
					javaNames = readJavaNames();
				}
				return javaNames[index];
			}
		}

		// The Java names of the attributes by their position, from the dictionary's rows matched by attribute name.
		private string[] readJavaNames()
		{
			string fullName = adt.getFullName();
			int dot = fullName.IndexOf('.');
			System.Collections.Generic.Dictionary<string, string> byName = new System.Collections.Generic.Dictionary<string, string>();
			java.sql.PreparedStatement statement = getConnection().prepareStatement(JAVA_NAMES_SQL);
			try
			{
				statement.setString(1, fullName.Substring(0, dot));
				statement.setString(2, fullName.Substring(dot + 1));
				java.sql.ResultSet rows = statement.executeQuery();
				try
				{
					while (rows.next())
					{
						byName[rows.getString("ATTR_NAME")] = rows.getString("EXTERNAL_ATTR_NAME");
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
			string[] names = new string[getLength()];
			for (int i = 0; i < names.Length; i++)
			{
				string javaName;
				string attributeName = adt.getAttributeName(i + 1);
				names[i] = attributeName != null && byName.TryGetValue(attributeName, out javaName) ? javaName : null;
			}
			return names;
		}
	}
}
