// Stand-in for java.lang.RuntimeException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public RuntimeException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
