// Stand-in for java.lang.ClassCastException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class ClassCastException : RuntimeException
    {
        public ClassCastException()
        {
        }

        public ClassCastException(string message) : base(message)
        {
        }

        public ClassCastException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public ClassCastException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
