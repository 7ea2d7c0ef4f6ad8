namespace oracle.jdbc.oracore
{
	/// <summary>
	/// The type of a CLOB attribute of an object type, whose form of use (CHAR or NCHAR) getForm fills in from the
	/// server. Only the type is used here.
	/// </summary>
	public partial class OracleTypeCLOB : OracleType
	{
		internal OracleTypeCLOB(string typeName) : base(typeName)
		{
		}
	}
}
