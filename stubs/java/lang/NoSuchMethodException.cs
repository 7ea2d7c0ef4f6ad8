// Stand-in for java.lang.NoSuchMethodException (Java class library, as IKVM maps it): reflection asked for a method
// the class does not have.
namespace java.lang
{
    public partial class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException()
        {
        }

        public NoSuchMethodException(string message) : base(message)
        {
        }
    }
}
