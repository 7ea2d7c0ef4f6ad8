// Stand-in for java.lang.Runnable (Java class library, as IKVM maps it): a piece of work that a thread runs.
namespace java.lang
{
    public partial interface Runnable
    {
        void run();
    }
}
