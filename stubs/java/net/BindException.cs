// Stand-in for java.net.BindException (Java class library, as IKVM maps it): a socket could not be bound to the local address and port asked for (typically the port is in use).
namespace java.net
{
    public partial class BindException : SocketException
    {
        public BindException()
        {
        }

        public BindException(string message) : base(message)
        {
        }
    }
}
