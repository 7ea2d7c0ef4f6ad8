// Stand-in for java.lang.IllegalStateException (Java class library, as IKVM maps it): a method was called at a time the object does not allow it.
namespace java.lang
{
    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException()
        {
        }

        public IllegalStateException(string message) : base(message)
        {
        }
    }
}
