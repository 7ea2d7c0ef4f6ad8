// Stand-in for javax.management.AttributeNotFoundException (Java class library, as IKVM maps it): the MBean has no such attribute, or it cannot be read or written as asked.
namespace javax.management
{
    public partial class AttributeNotFoundException : OperationsException
    {
        public AttributeNotFoundException()
        {
        }

        public AttributeNotFoundException(string message) : base(message)
        {
        }
    }
}
