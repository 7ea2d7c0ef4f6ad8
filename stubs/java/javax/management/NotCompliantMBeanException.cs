// Stand-in for javax.management.NotCompliantMBeanException (Java class library, as IKVM maps it): an object is not a compliant MBean (for example it does not implement the management interface it names).
namespace javax.management
{
    public partial class NotCompliantMBeanException : OperationsException
    {
        public NotCompliantMBeanException()
        {
        }

        public NotCompliantMBeanException(string message) : base(message)
        {
        }
    }
}
