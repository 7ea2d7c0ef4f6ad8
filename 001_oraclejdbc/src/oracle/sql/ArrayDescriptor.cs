namespace oracle.sql
{
	/// <summary>Describes a collection type (VARRAY or nested table) by its name.</summary>
	public class ArrayDescriptor : TypeDescriptor
	{
		internal ArrayDescriptor(string name, java.sql.Connection connection) : base(TYPECODE_NAMEDCOLLECTION, name, connection)
		{
		}
	}
}
