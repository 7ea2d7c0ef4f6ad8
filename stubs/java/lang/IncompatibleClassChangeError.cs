// Stand-in for java.lang.IncompatibleClassChangeError (Java class library, as IKVM maps it): a class changed incompatibly after the code that uses it was compiled (IKVM also raises it for a failed interface cast).
namespace java.lang
{
    public partial class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError()
        {
        }

        public IncompatibleClassChangeError(string message) : base(message)
        {
        }
    }
}
