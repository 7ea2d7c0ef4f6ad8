// Stand-in for java.security.AccessController (Java class library, as IKVM maps it): runs an action with the rights
// of the code that calls doPrivileged. No access-control policy exists in this process, so the action simply runs
// and its result is returned; an exception from it passes through unchanged.
namespace java.security
{
    public static partial class AccessController
    {
        public static object doPrivileged(PrivilegedAction action)
        {
            if (action == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            return action.run();
        }

        /// <summary>IKVM's form with the identity of the calling class.</summary>
        public static object doPrivileged(PrivilegedAction action, global::ikvm.@internal.CallerID callerID)
        {
            return doPrivileged(action);
        }
    }
}
