// Stand-in for java.util.concurrent.ThreadFactory (Java class library, as IKVM maps it): makes the threads that run
// submitted work, named and set up (daemon, priority) as its maker wants.
namespace java.util.concurrent
{
    public partial interface ThreadFactory
    {
        global::java.lang.Thread newThread(global::java.lang.Runnable r);
    }
}
