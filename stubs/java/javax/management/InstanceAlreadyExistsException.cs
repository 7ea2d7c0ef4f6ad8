// Stand-in for javax.management.InstanceAlreadyExistsException (Java class library, as IKVM maps it): an MBean is already registered under the name.
namespace javax.management
{
    public partial class InstanceAlreadyExistsException : OperationsException
    {
        public InstanceAlreadyExistsException()
        {
        }

        public InstanceAlreadyExistsException(string message) : base(message)
        {
        }
    }
}
