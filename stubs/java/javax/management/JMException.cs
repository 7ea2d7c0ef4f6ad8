// Stand-in for javax.management.JMException (Java class library, as IKVM maps it): the base of the exceptions of the management interfaces (JMX).
namespace javax.management
{
    public partial class JMException : global::java.lang.Exception
    {
        public JMException()
        {
        }

        public JMException(string message) : base(message)
        {
        }
    }
}
