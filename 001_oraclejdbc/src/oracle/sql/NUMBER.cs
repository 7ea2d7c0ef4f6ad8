using System;
using System.Runtime.Serialization;
using System.Text;

namespace oracle.sql
{
	/// <summary>
	/// The database's NUMBER: a decimal of up to 40 digits in base 100. Zero is the one byte 0x80. Otherwise the
	/// value is 0.D1D2... x 100^E with D1 not zero: a positive value is the byte 192+E and each base-100 digit plus 1
	/// (7 is C1 08, 100 is C2 02, 0.5 is C0 33); a negative value is the byte 63-E, each digit as 101-D and a closing
	/// 102 when it has fewer than 20 digits (-7 is 3E 5E 66). Trailing zero digits are not stored; more than 20 are
	/// rounded half up.
	/// </summary>
	[Serializable]
	public class NUMBER : Datum
	{
		public NUMBER(byte[] num) : base(num)
		{
		}

		/// <summary>
		/// The bytes of a decimal text ([sign]digits[.digits][E[sign]digits]); null when the text is not a decimal. A
		/// value too large for the type raises error 26; one too small becomes zero.
		/// </summary>
		internal static byte[] toBytes(string text)
		{
			text = text.Trim();
			int i = 0;
			bool negative = false;
			if (i < text.Length && (text[i] == '+' || text[i] == '-'))
			{
				negative = text[i] == '-';
				i++;
			}
			StringBuilder digits = new StringBuilder();
			int pointAt = -1;
			bool any = false;
			for (; i < text.Length; i++)
			{
				char c = text[i];
				if (c >= '0' && c <= '9')
				{
					digits.Append(c);
					any = true;
				}
				else if (c == '.' && pointAt < 0)
				{
					pointAt = digits.Length;
				}
				else
				{
					break;
				}
			}
			if (!any)
			{
				return null;
			}
			int exponent = 0;
			if (i < text.Length)
			{
				if ((text[i] != 'e' && text[i] != 'E') || !int.TryParse(text.Substring(i + 1), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out exponent))
				{
					return null;
				}
			}
			// value = 0.<digits> x 10^decimalExponent, with the leading zeros removed.
			int decimalExponent = (pointAt < 0 ? digits.Length : pointAt) + exponent;
			string mantissa = digits.ToString();
			int leading = 0;
			while (leading < mantissa.Length && mantissa[leading] == '0')
			{
				leading++;
			}
			mantissa = mantissa.Substring(leading).TrimEnd('0');
			decimalExponent -= leading;
			if (mantissa.Length == 0)
			{
				return new byte[] { 0x80 };
			}
			// Base 100 needs an even exponent: a leading zero digit makes it so.
			if ((decimalExponent & 1) != 0)
			{
				mantissa = "0" + mantissa;
				decimalExponent++;
			}
			if ((mantissa.Length & 1) != 0)
			{
				mantissa += "0";
			}
			int[] pairs = new int[mantissa.Length / 2];
			for (int k = 0; k < pairs.Length; k++)
			{
				pairs[k] = (mantissa[2 * k] - '0') * 10 + (mantissa[2 * k + 1] - '0');
			}
			int exponent100 = decimalExponent / 2;
			if (pairs.Length > 20)
			{
				bool roundUp = pairs[20] >= 50;
				Array.Resize(ref pairs, 20);
				for (int k = 19; roundUp && k >= 0; k--)
				{
					pairs[k]++;
					roundUp = pairs[k] == 100;
					if (roundUp)
					{
						pairs[k] = 0;
					}
				}
				if (roundUp)
				{
					pairs = new int[] { 1 };
					exponent100++;
				}
			}
			int count = pairs.Length;
			while (count > 0 && pairs[count - 1] == 0)
			{
				count--;
			}
			if (exponent100 > 62)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 26);
				exception.fillInStackTrace();
				throw exception;
			}
			if (exponent100 < -65)
			{
				return new byte[] { 0x80 };
			}
			bool terminator = negative && count < 20;
			byte[] result = new byte[1 + count + (terminator ? 1 : 0)];
			result[0] = (byte)(negative ? 63 - exponent100 : 192 + exponent100);
			for (int k = 0; k < count; k++)
			{
				result[1 + k] = (byte)(negative ? 101 - pairs[k] : pairs[k] + 1);
			}
			if (terminator)
			{
				result[result.Length - 1] = 102;
			}
			return result;
		}

		/// <summary>The decimal text of the bytes, without an exponent (7, -0.5, 12000).</summary>
		internal static string toText(byte[] num)
		{
			if (num.Length == 1 && num[0] == 0x80)
			{
				return "0";
			}
			bool negative = (num[0] & 0x80) == 0;
			int exponent100 = negative ? 63 - num[0] : num[0] - 192;
			StringBuilder digits = new StringBuilder();
			for (int k = 1; k < num.Length; k++)
			{
				if (negative && num[k] == 102)
				{
					break;
				}
				int pair = negative ? 101 - num[k] : num[k] - 1;
				digits.Append(pair.ToString("00"));
			}
			int pointAt = 2 * exponent100;
			string text;
			if (pointAt <= 0)
			{
				text = "0." + new string('0', -pointAt) + digits;
			}
			else if (pointAt >= digits.Length)
			{
				text = digits + new string('0', pointAt - digits.Length);
			}
			else
			{
				text = digits.ToString(0, pointAt) + "." + digits.ToString(pointAt, digits.Length - pointAt);
			}
			if (text.IndexOf('.') >= 0)
			{
				text = text.TrimEnd('0').TrimEnd('.');
			}
			text = text.TrimStart('0');
			if (text.Length == 0 || text[0] == '.')
			{
				text = "0" + text;
			}
			return negative ? "-" + text : text;
		}

		/// <summary>The value as a java.math.BigDecimal.</summary>
		public override object toJdbc()
		{
			return new java.math.BigDecimal(toText(shareBytes()));
		}

		/// <summary>The value's decimal text (toText).</summary>
		public override string stringValue()
		{
			return toText(shareBytes());
		}

		/// <summary>The value as an int, its fraction dropped (toward zero); a value outside the int range raises error 26.</summary>
		public override int intValue()
		{
			decimal value;
			if (!decimal.TryParse(toText(shareBytes()), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out value)
				|| decimal.Truncate(value) < int.MinValue || decimal.Truncate(value) > int.MaxValue)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 26);
				exception.fillInStackTrace();
				throw exception;
			}
			return (int)decimal.Truncate(value);
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			return name == "java.lang.Integer" || name == "java.lang.Long" || name == "java.lang.Float" || name == "java.lang.Double"
				|| name == "java.math.BigInteger" || name == "java.math.BigDecimal" || name == "java.lang.String"
				|| name == "java.lang.Boolean" || name == "java.lang.Byte" || name == "java.lang.Short";
		}

		public override object makeJdbcArray(int length)
		{
			return new java.math.BigDecimal[length];
		}

		protected NUMBER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
