namespace oracle.sql
{
	/// <summary>
	/// A class of the application that stands for a database value (the older form of ORAData): it gives the
	/// value as the Datum the driver binds.
	/// </summary>
	public interface CustomDatum
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		Datum toDatum(global::oracle.jdbc.driver.OracleConnection connection);
	}
}
