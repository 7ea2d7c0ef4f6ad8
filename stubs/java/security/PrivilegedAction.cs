// Stand-in for java.security.PrivilegedAction (Java class library, as IKVM maps it): an action run with privileges
// (AccessController.doPrivileged); run() gives its result.
namespace java.security
{
    public partial interface PrivilegedAction
    {
        object run();
    }
}
