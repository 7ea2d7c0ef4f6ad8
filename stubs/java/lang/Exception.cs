// Stand-in for java.lang.Exception (Java class library, as IKVM maps it).
namespace java.lang
{
    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }
}
