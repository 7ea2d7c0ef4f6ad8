// Stand-in for java.util.concurrent.Executor (Java class library, as IKVM maps it): something that runs submitted
// work, on a thread of its own choosing.
namespace java.util.concurrent
{
    public partial interface Executor
    {
        void execute(global::java.lang.Runnable command);
    }
}
