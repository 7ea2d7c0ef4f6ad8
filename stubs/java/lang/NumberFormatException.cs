// Stand-in for java.lang.NumberFormatException (Java class library, as IKVM maps it): a string that isn't a number of the asked kind.
namespace java.lang
{
    public partial class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException()
        {
        }

        public NumberFormatException(string message) : base(message)
        {
        }

        public NumberFormatException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NumberFormatException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
