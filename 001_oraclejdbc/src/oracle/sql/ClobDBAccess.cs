namespace oracle.sql
{
	/// <summary>
	/// How a CLOB reaches its content: the connection the CLOB came from does the work (T4CConnection is its own
	/// ClobDBAccess). Offsets are 1-based character positions.
	/// </summary>
	public interface ClobDBAccess
	{
		/// <summary>The CLOB's length in characters.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long length(CLOB lob);

		/// <summary>Reads up to length characters from offset into buffer from index 0; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getChars(CLOB lob, long offset, int length, char[] buffer);
	}
}
