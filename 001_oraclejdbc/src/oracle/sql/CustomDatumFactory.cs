namespace oracle.sql
{
	/// <summary>Makes the CustomDatum of a database value of the given SQL type code (the older form of ORADataFactory).</summary>
	public interface CustomDatumFactory
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		CustomDatum create(Datum datum, int sqlType);
	}
}
