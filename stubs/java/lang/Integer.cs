// Stand-in for java.lang.Integer (Java class library, as IKVM maps it): the box of a Java int. Two boxes of the same
// value are equal and hash alike, so they work as map keys.
namespace java.lang
{
    public sealed partial class Integer : Number
    {
        /// <summary>The Class of the primitive type int (Integer.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(int));

        public const int MIN_VALUE = int.MinValue;

        public const int MAX_VALUE = int.MaxValue;

        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        /// <summary>
        /// Java's parseInt: an optional '+' or '-' and decimal digits, nothing else (no spaces); a value outside the
        /// int range, or any other text, throws NumberFormatException.
        /// </summary>
        public static int parseInt(string s)
        {
            if (s == null)
            {
                throw new NumberFormatException("null");
            }
            long value;
            try
            {
                value = Long.parseLong(s);
            }
            catch (NumberFormatException)
            {
                throw Long.forInputString(s);
            }
            if (value < MIN_VALUE || value > MAX_VALUE)
            {
                throw Long.forInputString(s);
            }
            return (int)value;
        }

        /// <summary>The value in decimal, with a '-' when negative.</summary>
        public static string toString(int i)
        {
            return i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The value as unsigned hexadecimal digits in lower case, without leading zeros (0 gives "0").</summary>
        public static string toHexString(int i)
        {
            return ((uint)i).ToString("x", global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public override int intValue()
        {
            return value;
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
            Integer other = obj as Integer;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value;
        }
    }
}
