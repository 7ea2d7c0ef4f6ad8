namespace oracle.sql
{
	/// <summary>Describes an opaque type (such as SYS.ANYDATA or SYS.XMLTYPE) by its name.</summary>
	public class OpaqueDescriptor : TypeDescriptor
	{
		internal OpaqueDescriptor(string name, java.sql.Connection connection) : base(TYPECODE_OPAQUE, name, connection)
		{
		}

		/// <summary>The descriptor of the named opaque type; its values need nothing more of the type.</summary>
		public static OpaqueDescriptor createDescriptor(string name, java.sql.Connection conn)
		{
			return new OpaqueDescriptor(name, conn);
		}
	}
}
