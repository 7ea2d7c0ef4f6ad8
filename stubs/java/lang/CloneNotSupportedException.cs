// Stand-in for java.lang.CloneNotSupportedException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class CloneNotSupportedException : Exception
    {
        public CloneNotSupportedException()
        {
        }

        public CloneNotSupportedException(string message) : base(message)
        {
        }

        /// <summary>
        /// Java's class has no constructor taking a cause; this stub adds two.
        /// </summary>
        public CloneNotSupportedException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public CloneNotSupportedException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
