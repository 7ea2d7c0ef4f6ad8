// Stand-in for java.lang.Number (Java class library, as IKVM maps it): the base of the number boxes.
namespace java.lang
{
    public abstract partial class Number : Object
    {
        public abstract int intValue();

        public abstract long longValue();

        public abstract float floatValue();

        public abstract double doubleValue();

        public virtual byte byteValue()
        {
            return (byte)intValue();
        }

        public virtual short shortValue()
        {
            return (short)intValue();
        }
    }
}
