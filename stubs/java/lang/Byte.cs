// Stand-in for java.lang.Byte (Java class library, as IKVM maps it): the box of a Java byte. IKVM gives Java's byte as
// System.Byte; its value is signed as in Java (0xFF is -1). Two boxes of the same value are equal and hash alike.
namespace java.lang
{
    [global::System.Serializable]
    public sealed partial class Byte : Number
    {
        /// <summary>The Class of the primitive type byte (Byte.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(byte));

        private readonly byte value;

        public Byte(byte value)
        {
            this.value = value;
        }

        public static Byte valueOf(byte b)
        {
            return new Byte(b);
        }

        public override byte byteValue()
        {
            return value;
        }

        public override int intValue()
        {
            return (sbyte)value;
        }

        public override long longValue()
        {
            return (sbyte)value;
        }

        public override float floatValue()
        {
            return (sbyte)value;
        }

        public override double doubleValue()
        {
            return (sbyte)value;
        }

        public override string toString()
        {
            return ((sbyte)value).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool equals(object obj)
        {
            Byte other = obj as Byte;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return (sbyte)value;
        }
    }
}
