// Stand-in for java.lang.Integer (Java class library, as IKVM maps it): the box of a Java int. Two boxes of the same
// value are equal and hash alike, so they work as map keys.
namespace java.lang
{
    public sealed class Integer : Number
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        public override int intValue()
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
