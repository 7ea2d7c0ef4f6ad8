// Stand-in for java.nio.channels.IllegalBlockingModeException (Java class library, as IKVM maps it): the channel is in the wrong blocking mode for the operation (register needs non-blocking mode).
namespace java.nio.channels
{
    public partial class IllegalBlockingModeException : java.lang.IllegalStateException
    {
        public IllegalBlockingModeException()
        {
        }

        public IllegalBlockingModeException(string message) : base(message)
        {
        }
    }
}
