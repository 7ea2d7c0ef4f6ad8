/*
 * Extends java.sql.Blob with an open that takes an access mode, plus close and isOpen. It also
 * adds reads into a caller's buffer, a stream from a position, and checks for empty, SecureFile
 * and temporary storage.
 */
namespace oracle.jdbc
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.sql.Blob"
	})]
	public interface OracleBlob : global::java.sql.Blob
	{
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		void open(global::oracle.jdbc.LargeObjectAccessMode loam);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		void close();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool isOpen();

		// Writes into the caller's buffer instead of allocating a new one, and returns an int.
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		int getBytes(long position, int length, byte[] buffer);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool isEmptyLob();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool isSecureFile();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::java.io.InputStream getBinaryStream(long pos);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool isTemporary();
	}
}
