namespace oracle.sql.converter
{
	/// <summary>Width facts of database character sets, by id.</summary>
	public interface InternalCharacterSetMetaData
	{
		bool isFixedWidth(int oracleId);

		int getMaxCharLength(int oracleId);
	}
}
