// Stand-in for java.lang.ReflectiveOperationException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException()
        {
        }

        public ReflectiveOperationException(string message) : base(message)
        {
        }

        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }
}
