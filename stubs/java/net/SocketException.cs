// Stand-in for java.net.SocketException (Java class library, as IKVM maps it): an error in the underlying socket (creating, binding, connecting, accepting).
namespace java.net
{
    public partial class SocketException : java.io.IOException
    {
        public SocketException()
        {
        }

        public SocketException(string message) : base(message)
        {
        }
    }
}
