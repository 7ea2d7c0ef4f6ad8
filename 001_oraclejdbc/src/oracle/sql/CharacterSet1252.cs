namespace oracle.sql
{
	/// <summary>
	/// WE8MSWIN1252, the Windows Western code page, by its table: bytes 0x80-0x9F hold typographic characters, the
	/// rest are ISO-8859-1. Five bytes (0x81, 0x8D, 0x8F, 0x90, 0x9D) have no character.
	/// </summary>
	internal sealed class CharacterSet1252 : CharacterSet
	{
		// The characters of bytes 0x80-0x9F; '\0' marks a byte without one.
		private static readonly char[] HIGH_CONTROLS = new char[]
		{
			'\u20AC', '\0', '\u201A', '\u0192', '\u201E', '\u2026', '\u2020', '\u2021',
			'\u02C6', '\u2030', '\u0160', '\u2039', '\u0152', '\0', '\u017D', '\0',
			'\0', '\u2018', '\u2019', '\u201C', '\u201D', '\u2022', '\u2013', '\u2014',
			'\u02DC', '\u2122', '\u0161', '\u203A', '\u0153', '\0', '\u017E', '\u0178'
		};

		internal CharacterSet1252(int oracleId) : base(oracleId)
		{
		}

		public override string toString(byte[] bytes, int offset, int length)
		{
			return decode(bytes, offset, length, false);
		}

		public override string toStringWithReplacement(byte[] bytes, int offset, int length)
		{
			return decode(bytes, offset, length, true);
		}

		public override byte[] convertWithReplacement(string str)
		{
			byte[] result = new byte[str.Length];
			for (int i = 0; i < str.Length; i++)
			{
				result[i] = encode(str[i]);
			}
			return result;
		}

		private static string decode(byte[] bytes, int offset, int length, bool replace)
		{
			char[] chars = new char[length];
			for (int i = 0; i < length; i++)
			{
				int b = bytes[offset + i];
				char c = (b >= 0x80 && b < 0xA0) ? HIGH_CONTROLS[b - 0x80] : (char)b;
				if (c == '\0' && b != 0)
				{
					if (!replace)
					{
						throw invalidCharacter();
					}
					c = '\uFFFD';
				}
				chars[i] = c;
			}
			return new string(chars);
		}

		private static byte encode(char c)
		{
			if (c < 0x80 || (c >= 0xA0 && c <= 0xFF))
			{
				return (byte)c;
			}
			for (int i = 0; i < HIGH_CONTROLS.Length; i++)
			{
				if (HIGH_CONTROLS[i] == c && c != '\0')
				{
					return (byte)(0x80 + i);
				}
			}
			return (byte)'?';
		}
	}
}
