namespace oracle.jdbc
{
	/// <summary>
	/// An opaque-type value (an OPAQUE), extending no standard JDBC type. The driver's value classes
	/// implement it; only the members called through this interface are declared.
	/// </summary>
	public partial interface OracleOpaque
	{
	}
}
