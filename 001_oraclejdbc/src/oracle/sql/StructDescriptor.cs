namespace oracle.sql
{
	/// <summary>Describes an object type: its name, type identifier and attributes (in the type's order).</summary>
	public class StructDescriptor : TypeDescriptor
	{
		private readonly oracle.jdbc.oracore.OracleTypeADT adt;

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
	}
}
