// Stand-in for java.lang.ThreadGroup (Java class library, as IKVM maps it): a group of threads. Only passed (as null,
// for the creating thread's group) to Thread's constructor here.
namespace java.lang
{
    public partial class ThreadGroup : Object
    {
    }
}
