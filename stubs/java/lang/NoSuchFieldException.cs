// Stand-in for java.lang.NoSuchFieldException (Java class library, as IKVM maps it): reflection asked for a field the class does not have.
namespace java.lang
{
    public partial class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException()
        {
        }

        public NoSuchFieldException(string message) : base(message)
        {
        }
    }
}
