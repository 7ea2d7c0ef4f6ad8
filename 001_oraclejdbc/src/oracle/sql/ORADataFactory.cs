namespace oracle.sql
{
	/// <summary>Makes the ORAData object of a database value of the given SQL type code.</summary>
	public interface ORADataFactory
	{
		ORAData create(Datum datum, int sqlType);
	}
}
