// Stand-in for java.lang.NoClassDefFoundError (Java class library, as IKVM maps it): a class that the code was built against can't be found at run time; the message is the class name.
namespace java.lang
{
    public partial class NoClassDefFoundError : LinkageError
    {
        public NoClassDefFoundError()
        {
        }

        public NoClassDefFoundError(string message) : base(message)
        {
        }

        public NoClassDefFoundError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoClassDefFoundError(global::System.Exception cause) : base(cause)
        {
        }
    }
}
