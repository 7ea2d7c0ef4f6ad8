// Stand-in for java.nio.channels.ClosedByInterruptException (Java class library, as IKVM maps it): a thread was
// interrupted while it waited in an operation on a channel, which closes the channel.
namespace java.nio.channels
{
    public partial class ClosedByInterruptException : AsynchronousCloseException
    {
        public ClosedByInterruptException()
        {
        }
    }
}
