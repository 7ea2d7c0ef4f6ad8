namespace oracle.jdbc.@internal
{
	/// <summary>The driver's internal side of oracle.jdbc.StructMetaData; it adds nothing yet.</summary>
	public partial interface StructMetaData : global::oracle.jdbc.StructMetaData
	{
	}
}
