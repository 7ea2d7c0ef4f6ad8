namespace oracle.sql.converter
{
	/// <summary>Converts between a database character set's bytes and text (the members CharacterSet uses).</summary>
	public interface JdbcCharacterConverters
	{
		/// <summary>Decodes; bytes not valid in the set raise an error.</summary>
		string toUnicodeString(byte[] bytes, int offset, int len);

		/// <summary>Decodes; bytes not valid in the set are replaced.</summary>
		string toUnicodeStringWithReplacement(byte[] bytes, int offset, int len);

		/// <summary>Encodes; characters the set lacks are replaced.</summary>
		byte[] toOracleStringWithReplacement(string str);
	}
}
