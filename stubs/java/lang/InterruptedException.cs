// Stand-in for java.lang.InterruptedException (Java class library, as IKVM maps it): a thread was interrupted while it waited, slept or was otherwise occupied.
namespace java.lang
{
    public partial class InterruptedException : Exception
    {
        public InterruptedException()
        {
        }

        public InterruptedException(string message) : base(message)
        {
        }
    }
}
