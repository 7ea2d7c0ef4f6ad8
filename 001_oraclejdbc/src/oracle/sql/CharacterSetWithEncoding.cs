using System.Text;

namespace oracle.sql
{
	/// <summary>
	/// A character set converted by one of .NET's built-in encodings: ASCII, ISO-8859-1, UTF-8 and the two orders
	/// of UTF-16.
	/// </summary>
	internal sealed class CharacterSetWithEncoding : CharacterSet
	{
		// Strict decoding throws DecoderFallbackException on invalid bytes; the other two replace.
		private readonly Encoding strict;

		private readonly Encoding replacing;

		internal CharacterSetWithEncoding(int oracleId, int codePage, string encodeReplacement) : base(oracleId)
		{
			strict = Encoding.GetEncoding(codePage, new EncoderReplacementFallback(encodeReplacement), DecoderFallback.ExceptionFallback);
			replacing = Encoding.GetEncoding(codePage, new EncoderReplacementFallback(encodeReplacement), new DecoderReplacementFallback("\uFFFD"));
		}

		public override string toString(byte[] bytes, int offset, int length)
		{
			try
			{
				return strict.GetString(bytes, offset, length);
			}
			catch (DecoderFallbackException)
			{
				throw invalidCharacter();
			}
		}

		public override string toStringWithReplacement(byte[] bytes, int offset, int length)
		{
			return replacing.GetString(bytes, offset, length);
		}

		public override byte[] convertWithReplacement(string str)
		{
			return replacing.GetBytes(str);
		}
	}
}
