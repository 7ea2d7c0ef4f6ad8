// Stand-in for javax.naming.NamingException (Java class library, as IKVM maps it): the error of a naming (JNDI)
// operation. The replay classes import javax.naming without using a type of it; this is the namespace's one type.
namespace javax.naming
{
    public partial class NamingException : global::java.lang.Exception
    {
        public NamingException()
        {
        }

        public NamingException(string explanation) : base(explanation)
        {
        }
    }
}
