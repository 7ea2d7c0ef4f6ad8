// Stand-in for javax.management.MalformedObjectNameException (Java class library, as IKVM maps it): a string is not a valid object name.
namespace javax.management
{
    public partial class MalformedObjectNameException : OperationsException
    {
        public MalformedObjectNameException()
        {
        }

        public MalformedObjectNameException(string message) : base(message)
        {
        }
    }
}
