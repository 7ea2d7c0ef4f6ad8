namespace oracle.jdbc.@internal
{
	/// <summary>
	/// Marks the driver's own factories of database objects (those that serve both the ORAData and
	/// the OracleData factory contracts).
	/// </summary>
	public partial interface ObjectDataFactory
	{
	}
}
