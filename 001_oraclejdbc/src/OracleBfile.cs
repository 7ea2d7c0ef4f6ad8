/*
 * Declares access to a server-side file value: its length, its name and directory alias, and byte
 * reads into a new array or a caller's buffer. It also gives binary streams from the start or from
 * an offset, and pattern search by bytes or by another such file. Two separate open and close sets
 * appear: openFile, isFileOpen and closeFile, and open with an access mode, isOpen and close.
 * fileExists stands apart from both. The interface states no order in which these must be called.
 */
namespace oracle.jdbc
{
	public interface OracleBfile
	{
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long length();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		byte[] getBytes(long position, int length);

		/// <summary>
		/// Fills the caller's buffer and returns an int, where the overload above allocates and
		/// returns a new array.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		int getBytes(long position, int length, byte[] buffer);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::java.io.InputStream getBinaryStream();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::java.io.InputStream getBinaryStream(long offset);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long position(byte[] pattern, long start);

		/// <summary>
		/// The pattern is another value of this same interface rather than raw bytes. The search
		/// begins at start.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long position(global::oracle.jdbc.OracleBfile pattern, long start);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		string getName();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		string getDirAlias();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		void openFile();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool isFileOpen();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		bool fileExists();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		void closeFile();

		/// <summary>
		/// Unlike openFile, this takes a LargeObjectAccessMode.
		/// </summary>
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
	}
}
