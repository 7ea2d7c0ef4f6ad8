namespace oracle.jdbc.@internal
{
	/// <summary>What the driver's own classes call on a statement beyond oracle.jdbc.OracleStatement.</summary>
	public partial interface OracleStatement : global::oracle.jdbc.OracleStatement
	{
	}
}
