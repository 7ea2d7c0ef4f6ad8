// Stand-in for java.lang.UnsatisfiedLinkError (Java class library, as IKVM maps it): a native library could not be loaded (System.loadLibrary), or a native method has no implementation.
namespace java.lang
{
    public partial class UnsatisfiedLinkError : LinkageError
    {
        public UnsatisfiedLinkError()
        {
        }

        public UnsatisfiedLinkError(string message) : base(message)
        {
        }
    }
}
