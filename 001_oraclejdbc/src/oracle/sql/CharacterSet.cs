namespace oracle.sql
{
	/// <summary>
	/// A database character set, named by the database's numeric id: converts text to the set's bytes and back.
	/// make gives the set of an id. The sets below are converted over .NET's encodings (or a table of their own); any
	/// other id is looked up in the converter archive, and without an archive entry the set's conversions take the
	/// i18n converter wrapper, which throws NoClassDefFoundError.
	/// </summary>
	public abstract class CharacterSet : java.lang.Object
	{
		/// <summary>The default set (-1): text as the client's own UTF-8 bytes.</summary>
		public const int DEFAULT_CHARSET = -1;

		public const int US7ASCII_CHARSET = 1;

		public const int WE8ISO8859P1_CHARSET = 31;

		public const int WE8MSWIN1252_CHARSET = 178;

		/// <summary>The database's UTF8: each UTF-16 unit on its own, so a supplementary character takes 6 bytes.</summary>
		public const int UTF8_CHARSET = 871;

		public const int AL32UTF8_CHARSET = 873;

		/// <summary>UTF-16, big-endian.</summary>
		public const int AL16UTF16_CHARSET = 2000;

		/// <summary>UTF-16, little-endian.</summary>
		public const int AL16UTF16LE_CHARSET = 2002;

		private readonly int oracleId;

		protected CharacterSet(int oracleId)
		{
			this.oracleId = oracleId;
		}

		/// <summary>The set of the given database id; a new object on each call.</summary>
		public static CharacterSet make(int oracleId)
		{
			switch (oracleId)
			{
				case DEFAULT_CHARSET:
				case AL32UTF8_CHARSET:
					return new CharacterSetWithEncoding(oracleId, 65001, "\uFFFD");
				case US7ASCII_CHARSET:
					return new CharacterSetWithEncoding(oracleId, 20127, "?");
				case WE8ISO8859P1_CHARSET:
					return new CharacterSetWithEncoding(oracleId, 28591, "?");
				case AL16UTF16_CHARSET:
					return new CharacterSetWithEncoding(oracleId, 1201, "\uFFFD");
				case AL16UTF16LE_CHARSET:
					return new CharacterSetWithEncoding(oracleId, 1200, "\uFFFD");
				case WE8MSWIN1252_CHARSET:
					return new CharacterSet1252(oracleId);
				case UTF8_CHARSET:
					return new CharacterSetUTF8(oracleId);
			}
			// Other sets come from the converter archive. The archive's entries are not shipped, so getInstance gives
			// null, and the i18n converter library that would serve the id next is not there either: its wrapper
			// throws NoClassDefFoundError on every conversion.
			oracle.sql.converter.JdbcCharacterConverters converters = oracle.sql.converter.CharacterConverterJDBC.getInstance(oracleId);
			if (converters == null)
			{
				converters = new oracle.sql.converter.I18CharacterConvertersWrapper(java.lang.Integer.valueOf(oracleId));
			}
			return new CharacterSetWithConverter(oracleId, converters);
		}

		public virtual int getOracleId()
		{
			return oracleId;
		}

		/// <summary>Two sets are equal when they have the same database id.</summary>
		public override bool equals(object obj)
		{
			CharacterSet other = obj as CharacterSet;
			return other != null && other.oracleId == oracleId;
		}

		public override int hashCode()
		{
			return oracleId;
		}

		/// <summary>Decodes length bytes from offset; bytes that are not valid in the set raise error 55.</summary>
		public abstract string toString(byte[] bytes, int offset, int length);

		/// <summary>Decodes length bytes from offset; bytes that are not valid in the set become U+FFFD.</summary>
		public abstract string toStringWithReplacement(byte[] bytes, int offset, int length);

		/// <summary>Encodes the text; characters the set lacks become its replacement ('?' in a single-byte set).</summary>
		public abstract byte[] convertWithReplacement(string str);

		// Error 55: the bytes are not valid in this character set.
		internal static java.sql.SQLException invalidCharacter()
		{
			java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 55);
			exception.fillInStackTrace();
			return exception;
		}
	}
}
