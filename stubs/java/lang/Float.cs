// Stand-in for java.lang.Float (Java class library, as IKVM maps it): the box of a Java float, with Java's parsing and
// text form.
namespace java.lang
{
    public sealed partial class Float : Number
    {
        /// <summary>The Class of the primitive type float (Float.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(float));

        private readonly float value;

        public Float(float value)
        {
            this.value = value;
        }

        public static Float valueOf(float f)
        {
            return new Float(f);
        }

        /// <summary>
        /// Java's parseFloat: Java whitespace around, an optional sign, "NaN", "Infinity" or a decimal number with
        /// optional exponent and type suffix (f, F, d, D); anything else throws NumberFormatException.
        /// </summary>
        public static float parseFloat(string s)
        {
            return FloatingText.parseFloat(s);
        }

        /// <summary>Java's text of a float, as String.valueOf gives it ("1.0", "1.5E-4", "NaN").</summary>
        public static string toString(float value)
        {
            return FloatingText.toString(value, value.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public override int intValue()
        {
            return toInt(value);
        }

        public override long longValue()
        {
            return toLong(value);
        }

        public override float floatValue()
        {
            return (float)value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public override string toString()
        {
            return toString(value);
        }

        public override bool equals(object obj)
        {
            Float other = obj as Float;
            return other != null && other.value.Equals(value);
        }

        public override int hashCode()
        {
            return value.GetHashCode();
        }

        /// <summary>Java's narrowing: NaN gives 0, values beyond the range give the nearest limit.</summary>
        internal static int toInt(double d)
        {
            if (double.IsNaN(d))
            {
                return 0;
            }
            return d >= int.MaxValue ? int.MaxValue : d <= int.MinValue ? int.MinValue : (int)d;
        }

        internal static long toLong(double d)
        {
            if (double.IsNaN(d))
            {
                return 0;
            }
            return d >= long.MaxValue ? long.MaxValue : d <= long.MinValue ? long.MinValue : (long)d;
        }
    }
}
