namespace oracle.sql
{
	/// <summary>
	/// The LOB work that the connection's LOB calls leave to the client: searching a LOB or BFILE for a pattern
	/// (the content is read through the LOB, and so through its connection, a chunk at a time), and the directory
	/// alias and file name of a BFILE, which its locator holds.
	/// Positions are 1-based; a search returns the position of the first match at or after start, or 0 when there
	/// is none (an empty pattern matches nowhere).
	/// </summary>
	public static class LobPlsqlUtil
	{
		/// <summary>The amount a search reads at a time.</summary>
		internal const int SEARCH_CHUNK_SIZE = 32768;

		/// <summary>
		/// Where a BFILE's locator holds its directory alias and file name: from this byte on, the alias and then
		/// the name, each as a 2-byte length (most significant byte first) and that many bytes of text in the
		/// database character set.
		/// </summary>
		internal const int BFILE_NAMES_OFFSET = 16;

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long hasPattern(BLOB lob, byte[] pattern, long start)
		{
			return search(pattern, start, lob.getBytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long hasPattern(BFILE bfile, byte[] pattern, long start)
		{
			return search(pattern, start, bfile.getBytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long hasPattern(CLOB lob, char[] pattern, long start)
		{
			return search(pattern, start, lob.getChars);
		}

		/// <summary>Searches lob for the whole content of pattern.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long isSubLob(BLOB lob, BLOB pattern, long start)
		{
			return search(readAll<byte>(pattern.length(), pattern.getBytes), start, lob.getBytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long isSubLob(BFILE bfile, BFILE pattern, long start)
		{
			return search(readAll<byte>(pattern.length(), pattern.getBytes), start, bfile.getBytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static long isSubLob(CLOB lob, CLOB pattern, long start)
		{
			return search(readAll<char>(pattern.length(), pattern.getChars), start, lob.getChars);
		}

		/// <summary>The BFILE's file name, from its locator.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static string fileGetName(BFILE bfile)
		{
			return fileNames(bfile)[1];
		}

		/// <summary>The BFILE's directory alias, from its locator.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static string fileGetDirAlias(BFILE bfile)
		{
			return fileNames(bfile)[0];
		}

		// The directory alias and the file name in the BFILE's locator, as text of its connection's database
		// character set. A locator too short for them raises the invalid-argument error (68); a BFILE without a
		// connection, the closed-connection error (8).
		private static string[] fileNames(BFILE bfile)
		{
			oracle.jdbc.driver.PhysicalConnection connection = (oracle.jdbc.driver.PhysicalConnection)bfile.getPhysicalConnection();
			if (connection == null)
			{
				java.sql.SQLException closed = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 8);
				closed.fillInStackTrace();
				throw closed;
			}
			byte[] locator = bfile.shareBytes();
			string[] names = new string[2];
			int offset = BFILE_NAMES_OFFSET;
			for (int i = 0; i < 2; i++)
			{
				if (locator.Length < offset + 2 || locator.Length < offset + 2 + ((locator[offset] << 8) | locator[offset + 1]))
				{
					java.sql.SQLException invalid = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 68, "BFILE locator");
					invalid.fillInStackTrace();
					throw invalid;
				}
				int length = (locator[offset] << 8) | locator[offset + 1];
				byte[] text = new byte[length];
				global::System.Array.Copy(locator, offset + 2, text, 0, length);
				names[i] = connection.conversion.CharBytesToString(text, length);
				offset += 2 + length;
			}
			return names;
		}

		// Reads a LOB's content of the given length whole, a chunk at a time.
		private static T[] readAll<T>(long length, global::System.Func<long, int, T[], int> read)
		{
			T[] content = new T[length];
			long position = 1L;
			while (position <= length)
			{
				T[] chunk = new T[(int)global::System.Math.Min(SEARCH_CHUNK_SIZE, length - position + 1)];
				int count = read(position, chunk.Length, chunk);
				if (count <= 0)
				{
					break;
				}
				global::System.Array.Copy(chunk, 0, content, position - 1, count);
				position += count;
			}
			if (position - 1 < length)
			{
				T[] shorter = new T[position - 1];
				global::System.Array.Copy(content, shorter, shorter.Length);
				return shorter;
			}
			return content;
		}

		// The first position at or after start where pattern occurs in the content that read gives a chunk at a
		// time (read(position, length, buffer) returns the count read, 0 or less at the end); 0 when none. The
		// pattern is matched as the content streams by (Knuth-Morris-Pratt), so a match may span chunks.
		private static long search<T>(T[] pattern, long start, global::System.Func<long, int, T[], int> read) where T : global::System.IEquatable<T>
		{
			if (pattern == null || pattern.Length == 0)
			{
				return 0L;
			}
			int[] failure = new int[pattern.Length];
			for (int i = 1, k = 0; i < pattern.Length; i++)
			{
				while (k > 0 && !pattern[i].Equals(pattern[k]))
				{
					k = failure[k - 1];
				}
				if (pattern[i].Equals(pattern[k]))
				{
					k++;
				}
				failure[i] = k;
			}
			T[] chunk = new T[SEARCH_CHUNK_SIZE];
			long position = start;
			int matched = 0;
			while (true)
			{
				int count = read(position, chunk.Length, chunk);
				if (count <= 0)
				{
					return 0L;
				}
				for (int i = 0; i < count; i++)
				{
					while (matched > 0 && !chunk[i].Equals(pattern[matched]))
					{
						matched = failure[matched - 1];
					}
					if (chunk[i].Equals(pattern[matched]))
					{
						matched++;
					}
					if (matched == pattern.Length)
					{
						return position + i - pattern.Length + 1;
					}
				}
				position += count;
			}
		}
	}
}
