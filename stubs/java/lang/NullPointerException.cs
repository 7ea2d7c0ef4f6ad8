// Stand-in for java.lang.NullPointerException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException()
        {
        }

        public NullPointerException(string message) : base(message)
        {
        }

        /// <summary>
        /// Unlike Java's NullPointerException, which has no constructor taking a cause, this stub
        /// has two: this one and the one below.
        /// </summary>
        public NullPointerException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NullPointerException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
