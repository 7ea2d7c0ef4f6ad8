// Stand-in for java.lang.Math (Java class library, as IKVM maps it): the numeric helpers the converted code calls.
namespace java.lang
{
    public static partial class Math
    {
        public static int min(int a, int b)
        {
            return a <= b ? a : b;
        }
    }
}
