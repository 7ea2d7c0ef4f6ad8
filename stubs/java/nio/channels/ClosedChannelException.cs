// Stand-in for java.nio.channels.ClosedChannelException (Java class library, as IKVM maps it): an operation on a
// channel that is closed.
namespace java.nio.channels
{
    public partial class ClosedChannelException : global::java.io.IOException
    {
        public ClosedChannelException()
        {
        }
    }
}
