// Stand-in for java.nio.channels.AsynchronousCloseException (Java class library, as IKVM maps it): a thread's
// operation on a channel ended because the channel was closed meanwhile.
namespace java.nio.channels
{
    public partial class AsynchronousCloseException : ClosedChannelException
    {
        public AsynchronousCloseException()
        {
        }
    }
}
