// Stand-in for java.lang.Long (Java class library, as IKVM maps it): the box of a Java long, and Java's parsing of
// decimal long text.
namespace java.lang
{
    public sealed partial class Long : Number
    {
        /// <summary>The Class of the primitive type long (Long.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(long));

        public const long MIN_VALUE = long.MinValue;

        public const long MAX_VALUE = long.MaxValue;

        private readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        /// <summary>The box of a long.</summary>
        public static Long valueOf(long l)
        {
            return new Long(l);
        }

        /// <summary>The value in decimal, with a '-' when negative.</summary>
        public static string toString(long l)
        {
            return l.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Java's parseLong: an optional '+' or '-' and decimal digits, nothing else (no spaces); a value outside
        /// the long range, or any other text, throws NumberFormatException.
        /// </summary>
        public static long parseLong(string s)
        {
            if (s == null)
            {
                throw new NumberFormatException("null");
            }
            int length = s.Length;
            int i = 0;
            bool negative = false;
            if (length > 0 && (s[0] == '-' || s[0] == '+'))
            {
                negative = s[0] == '-';
                i = 1;
            }
            if (i >= length)
            {
                throw forInputString(s);
            }
            // Accumulated negatively, as Java does, so that MIN_VALUE parses.
            long limit = negative ? long.MinValue : -long.MaxValue;
            long result = 0;
            for (; i < length; i++)
            {
                int digit = global::System.Globalization.CharUnicodeInfo.GetDecimalDigitValue(s[i]);
                if (digit < 0 || result < limit / 10)
                {
                    throw forInputString(s);
                }
                result *= 10;
                if (result < limit + digit)
                {
                    throw forInputString(s);
                }
                result -= digit;
            }
            return negative ? result : -result;
        }

        internal static NumberFormatException forInputString(string s)
        {
            return new NumberFormatException("For input string: \"" + s + "\"");
        }

        public override int intValue()
        {
            return (int)value;
        }

        public override long longValue()
        {
            return value;
        }

        public override float floatValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public override string toString()
        {
            return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool equals(object obj)
        {
            Long other = obj as Long;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return (int)(value ^ (long)((ulong)value >> 32));
        }
    }
}
