namespace oracle.sql
{
	/// <summary>
	/// How a BLOB reaches its content: the connection the BLOB came from does the work (T4CConnection is its own
	/// BlobDBAccess). Offsets are 1-based byte positions.
	/// </summary>
	public interface BlobDBAccess
	{
		/// <summary>The BLOB's length in bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long length(BLOB lob);

		/// <summary>Reads up to length bytes from offset into buffer from index 0; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getBytes(BLOB lob, long offset, int length, byte[] buffer);

		/// <summary>Writes length bytes of bytes, from bytesOffset, at offset; returns how many were written.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int putBytes(BLOB lob, long offset, byte[] bytes, int bytesOffset, int length);

		/// <summary>The BLOB's chunk size: the amount the server reads and writes best in one call.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getChunkSize(BLOB lob);

		/// <summary>A stream of the BLOB's bytes read chunkSize at a time, from position (0: from the start).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.io.InputStream newInputStream(BLOB lob, int chunkSize, long position);
	}
}
