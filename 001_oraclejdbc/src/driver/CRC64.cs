namespace oracle.jdbc.driver
{
	/// <summary>
	/// CRC-64 with the ECMA-182 polynomial (0x42F0E1EBA9EA3693), most significant bit first,
	/// no reflection and no final xor. A checksum starts at 0 and is carried from call to call,
	/// so the checksum of several pieces is that of their bytes one after the other.
	/// </summary>
	internal static class CRC64
	{
		private const long POLY = 0x42F0E1EBA9EA3693L;

		private static readonly long[] table = makeTable();

		private static long[] makeTable()
		{
			long[] result = new long[256];
			for (int i = 0; i < 256; i++)
			{
				long crc = (long)i << 56;
				for (int bit = 0; bit < 8; bit++)
				{
					crc = crc < 0 ? (crc << 1) ^ POLY : crc << 1;
				}
				result[i] = crc;
			}
			return result;
		}

		/// <summary>The checksum carried on over length bytes of data from offset.</summary>
		internal static long updateChecksum(long crc, byte[] data, int offset, int length)
		{
			for (int i = offset; i < offset + length; i++)
			{
				crc = table[(int)(((ulong)crc >> 56) ^ data[i]) & 0xFF] ^ (crc << 8);
			}
			return crc;
		}
	}
}
