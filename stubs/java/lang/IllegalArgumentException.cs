// Stand-in for java.lang.IllegalArgumentException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException()
        {
        }

        public IllegalArgumentException(string message) : base(message)
        {
        }

        public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IllegalArgumentException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
