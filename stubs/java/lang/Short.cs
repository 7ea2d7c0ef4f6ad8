// Stand-in for java.lang.Short (Java class library, as IKVM maps it): the box of a Java short. Two boxes of the same
// value are equal and hash alike.
namespace java.lang
{
    [global::System.Serializable]
    public sealed partial class Short : Number
    {
        /// <summary>The Class of the primitive type short (Short.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(short));

        private readonly short value;

        public Short(short value)
        {
            this.value = value;
        }

        public static Short valueOf(short s)
        {
            return new Short(s);
        }

        public override short shortValue()
        {
            return value;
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
            Short other = obj as Short;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value;
        }
    }
}
