namespace oracle.sql
{
	/// <summary>
	/// The database's UTF8 set (id 871): UTF-8 applied to each UTF-16 unit on its own, so a character outside the
	/// Basic Multilingual Plane is its two surrogates of three bytes each (six bytes), where AL32UTF8 uses four. Four-
	/// byte sequences and overlong forms are not valid in it.
	/// </summary>
	internal sealed class CharacterSetUTF8 : CharacterSet
	{
		internal CharacterSetUTF8(int oracleId) : base(oracleId)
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
			// Every UTF-16 unit has a form here, so nothing is replaced.
			byte[] result = new byte[str.Length * 3];
			int n = 0;
			foreach (char c in str)
			{
				if (c < 0x80)
				{
					result[n++] = (byte)c;
				}
				else if (c < 0x800)
				{
					result[n++] = (byte)(0xC0 | (c >> 6));
					result[n++] = (byte)(0x80 | (c & 0x3F));
				}
				else
				{
					result[n++] = (byte)(0xE0 | (c >> 12));
					result[n++] = (byte)(0x80 | ((c >> 6) & 0x3F));
					result[n++] = (byte)(0x80 | (c & 0x3F));
				}
			}
			byte[] trimmed = new byte[n];
			System.Array.Copy(result, 0, trimmed, 0, n);
			return trimmed;
		}

		private static string decode(byte[] bytes, int offset, int length, bool replace)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder(length);
			int end = offset + length;
			int i = offset;
			while (i < end)
			{
				int b = bytes[i];
				int unit = -1;
				int size = 1;
				if (b < 0x80)
				{
					unit = b;
				}
				else if (b >= 0xC2 && b < 0xE0)
				{
					size = 2;
					if (i + 1 < end && isContinuation(bytes[i + 1]))
					{
						unit = ((b & 0x1F) << 6) | (bytes[i + 1] & 0x3F);
					}
				}
				else if (b >= 0xE0 && b < 0xF0)
				{
					size = 3;
					if (i + 2 < end && isContinuation(bytes[i + 1]) && isContinuation(bytes[i + 2]))
					{
						unit = ((b & 0x0F) << 12) | ((bytes[i + 1] & 0x3F) << 6) | (bytes[i + 2] & 0x3F);
						if (unit < 0x800)
						{
							// Overlong form.
							unit = -1;
						}
					}
				}
				if (unit < 0)
				{
					if (!replace)
					{
						throw invalidCharacter();
					}
					text.Append('\uFFFD');
					i++;
					continue;
				}
				text.Append((char)unit);
				i += size;
			}
			return text.ToString();
		}

		private static bool isContinuation(byte b)
		{
			return (b & 0xC0) == 0x80;
		}
	}
}
