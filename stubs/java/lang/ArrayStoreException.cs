// Stand-in for java.lang.ArrayStoreException (Java class library, as IKVM maps it): a value of the wrong type for
// an array (System.arraycopy between arrays of different element types).
namespace java.lang
{
    public partial class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException()
        {
        }

        public ArrayStoreException(string message) : base(message)
        {
        }
    }
}
