namespace oracle.jdbc
{
	/// <summary>
	/// A reference to an object (a REF). The driver's value classes implement it; only the members
	/// called through this interface are declared.
	/// </summary>
	public partial interface OracleRef : global::java.sql.Ref
	{
	}
}
