// Stand-in for java.lang.LinkageError (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class LinkageError : Error
    {
        public LinkageError()
        {
        }

        public LinkageError(string message) : base(message)
        {
        }

        public LinkageError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public LinkageError(global::System.Exception cause) : base(cause)
        {
        }
    }
}
