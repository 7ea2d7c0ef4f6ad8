// Stand-in for javax.management.ReflectionException (Java class library, as IKVM maps it): an MBean's method could not be found or called (here: no such operation).
namespace javax.management
{
    public partial class ReflectionException : JMException
    {
        public ReflectionException()
        {
        }

        public ReflectionException(string message) : base(message)
        {
        }
    }
}
