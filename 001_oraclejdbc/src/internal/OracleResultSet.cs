namespace oracle.jdbc.@internal
{
	/// <summary>The driver's internal side of oracle.jdbc.OracleResultSet, which its result sets implement; it adds nothing yet.</summary>
	public partial interface OracleResultSet : global::oracle.jdbc.OracleResultSet
	{
	}
}
