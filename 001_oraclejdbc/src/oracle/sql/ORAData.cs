namespace oracle.sql
{
	/// <summary>A Java object that stands for a database value of a user type (the values ORADataFactory makes).</summary>
	public interface ORAData
	{
		/// <summary>The value as the Datum the driver binds (setORAData).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		Datum toDatum(java.sql.Connection conn);
	}
}
