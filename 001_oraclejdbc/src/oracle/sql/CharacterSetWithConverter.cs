/*
 * Adapts a converters object to CharacterSet: each of the three conversions passes its arguments
 * unchanged to the matching converters method, so how invalid input is handled is decided by that
 * object alone.
 */
namespace oracle.sql
{
	/// <summary>A character set converted by a converter object (from the converter archive or the i18n wrapper).</summary>
	internal sealed class CharacterSetWithConverter : CharacterSet
	{
		/// <summary>
		/// Set only by the constructor and shared by all three conversions.
		/// </summary>
		private readonly oracle.sql.converter.JdbcCharacterConverters converters;

		internal CharacterSetWithConverter(int oracleId, oracle.sql.converter.JdbcCharacterConverters converters) : base(oracleId)
		{
			this.converters = converters;
		}

		public override string toString(byte[] bytes, int offset, int length)
		{
			return converters.toUnicodeString(bytes, offset, length);
		}

		public override string toStringWithReplacement(byte[] bytes, int offset, int length)
		{
			return converters.toUnicodeStringWithReplacement(bytes, offset, length);
		}

		public override byte[] convertWithReplacement(string str)
		{
			return converters.toOracleStringWithReplacement(str);
		}
	}
}
