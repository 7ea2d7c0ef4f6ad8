// Stand-in for java.lang.IndexOutOfBoundsException (Java class library, as IKVM maps it): an index outside an array,
// string or list.
namespace java.lang
{
    public partial class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException()
        {
        }

        public IndexOutOfBoundsException(string message) : base(message)
        {
        }
    }
}
