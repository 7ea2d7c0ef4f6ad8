// Stand-in for java.lang.SecurityManager (Java class library, as IKVM maps it): the checker of sensitive operations
// that System.getSecurityManager() gives when one is installed. No access-control policy exists in this process, so a
// check grants every permission; a null permission throws NullPointerException as in Java.
namespace java.lang
{
    public partial class SecurityManager : Object
    {
        public virtual void checkPermission(global::java.security.Permission perm)
        {
            if (perm == null)
            {
                throw new NullPointerException("permission can't be null");
            }
        }
    }
}
