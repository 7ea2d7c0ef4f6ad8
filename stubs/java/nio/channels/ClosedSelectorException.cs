// Stand-in for java.nio.channels.ClosedSelectorException (Java class library, as IKVM maps it): the selector was used after it was closed.
namespace java.nio.channels
{
    public partial class ClosedSelectorException : java.lang.IllegalStateException
    {
        public ClosedSelectorException()
        {
        }

        public ClosedSelectorException(string message) : base(message)
        {
        }
    }
}
