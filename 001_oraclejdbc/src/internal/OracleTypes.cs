namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The holder of the driver's type codes (the java.sql.Types codes and the database's own, such as
	/// -101 for TIMESTAMP WITH TIME ZONE), which the driver's classes extend; no code reads a constant
	/// from it yet, so it declares none.
	/// </summary>
	public class OracleTypes : global::java.lang.Object
	{
		public OracleTypes()
		{
		}
	}
}
