// Stand-in for java.lang.Number (Java class library, as IKVM maps it): the base of the number boxes.
namespace java.lang
{
    public abstract class Number : Object
    {
        public abstract int intValue();
    }
}
