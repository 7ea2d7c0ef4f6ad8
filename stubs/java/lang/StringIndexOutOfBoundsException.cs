// Stand-in for java.lang.StringIndexOutOfBoundsException (Java class library, as IKVM maps it): an index outside a
// string.
namespace java.lang
{
    public partial class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException()
        {
        }

        public StringIndexOutOfBoundsException(string message) : base(message)
        {
        }
    }
}
