// Stand-in for java.lang.IllegalAccessException (Java class library, as IKVM maps it): reflection reached a member that the caller may not access.
namespace java.lang
{
    public partial class IllegalAccessException : ReflectiveOperationException
    {
        public IllegalAccessException()
        {
        }

        public IllegalAccessException(string message) : base(message)
        {
        }
    }
}
