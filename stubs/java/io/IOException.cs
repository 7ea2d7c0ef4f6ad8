// Stand-in for java.io.IOException (Java class library, as IKVM maps it): a failed or interrupted I/O operation.
namespace java.io
{
    public partial class IOException : global::java.lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }

        public IOException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IOException(global::System.Exception cause) : base(cause)
        {
        }
    }
}
