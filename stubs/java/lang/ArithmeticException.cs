// Stand-in for java.lang.ArithmeticException (Java class library, as IKVM maps it): an arithmetic condition that has
// no result, such as rounding that the rounding mode forbids.
namespace java.lang
{
    [global::System.Serializable]
    public partial class ArithmeticException : RuntimeException
    {
        public ArithmeticException()
        {
        }

        public ArithmeticException(string message) : base(message)
        {
        }
    }
}
