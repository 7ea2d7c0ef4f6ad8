namespace oracle.sql
{
	/// <summary>
	/// How a BFILE reaches its file: the connection the BFILE came from does the work (T4CConnection is its own
	/// BfileDBAccess). Offsets are 1-based byte positions.
	/// </summary>
	public interface BfileDBAccess
	{
		/// <summary>The file's length in bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long length(BFILE bfile);

		/// <summary>Reads up to length bytes from offset into buffer from index 0; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getBytes(BFILE bfile, long offset, int length, byte[] buffer);

		/// <summary>A stream of the file's bytes read chunkSize at a time; len limits it (0: no limit).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.io.InputStream newInputStream(BFILE bfile, int chunkSize, long len);
	}
}
