// Stand-in for javax.management.InstanceNotFoundException (Java class library, as IKVM maps it): no MBean is registered under the name.
namespace javax.management
{
    public partial class InstanceNotFoundException : OperationsException
    {
        public InstanceNotFoundException()
        {
        }

        public InstanceNotFoundException(string message) : base(message)
        {
        }
    }
}
