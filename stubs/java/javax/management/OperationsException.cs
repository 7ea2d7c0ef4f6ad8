// Stand-in for javax.management.OperationsException (Java class library, as IKVM maps it): an operation on an MBean in an MBean server could not be done.
namespace javax.management
{
    public partial class OperationsException : JMException
    {
        public OperationsException()
        {
        }

        public OperationsException(string message) : base(message)
        {
        }
    }
}
