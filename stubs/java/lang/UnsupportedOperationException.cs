// Stand-in for java.lang.UnsupportedOperationException (Java class library, as IKVM maps it): the operation is not supported by the object (for example remove() of an iterator that cannot remove).
namespace java.lang
{
    public partial class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException()
        {
        }

        public UnsupportedOperationException(string message) : base(message)
        {
        }
    }
}
