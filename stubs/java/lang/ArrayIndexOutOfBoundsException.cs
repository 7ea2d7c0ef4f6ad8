// Stand-in for java.lang.ArrayIndexOutOfBoundsException (Java class library, as IKVM maps it).
namespace java.lang
{
    public partial class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException()
        {
        }

        public ArrayIndexOutOfBoundsException(string message) : base(message)
        {
        }
    }
}
