// Stand-in for java.math.BigInteger (Java class library, as IKVM maps it): an integer of any size, over
// System.Numerics.BigInteger; read from and written as decimal text as in Java.
using BigInt = global::System.Numerics.BigInteger;

namespace java.math
{
    [global::System.Serializable]
    public partial class BigInteger : global::java.lang.Number
    {
        private readonly BigInt value;

        /// <summary>
        /// Java's BigInteger(String): an optional '-' or '+' and decimal digits, nothing else; anything else throws
        /// NumberFormatException.
        /// </summary>
        public BigInteger(string val)
        {
            if (val == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            int start = val.Length > 0 && (val[0] == '-' || val[0] == '+') ? 1 : 0;
            if (start == val.Length)
            {
                throw new global::java.lang.NumberFormatException("Zero length BigInteger");
            }
            for (int i = start; i < val.Length; i++)
            {
                if (val[i] < '0' || val[i] > '9')
                {
                    throw new global::java.lang.NumberFormatException("For input string: \"" + val + "\"");
                }
            }
            value = BigInt.Parse(val[0] == '+' ? val.Substring(1) : val, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public override string toString()
        {
            return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The low 32 bits, as Java's narrowing does.</summary>
        public override int intValue()
        {
            return (int)longValue();
        }

        /// <summary>The low 64 bits, as Java's narrowing does.</summary>
        public override long longValue()
        {
            return (long)(ulong)(value & ulong.MaxValue);
        }

        public override float floatValue()
        {
            return (float)value;
        }

        public override double doubleValue()
        {
            return (double)value;
        }

        public override bool equals(object x)
        {
            BigInteger other = x as BigInteger;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value.GetHashCode();
        }
    }
}
