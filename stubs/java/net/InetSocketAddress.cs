// Stand-in for java.net.InetSocketAddress (Java class library, as IKVM maps it): an IP address and port; made from a
// port alone it is the wildcard address (every local address) with that port. Ports outside 0 to 65535 throw
// IllegalArgumentException.
namespace java.net
{
    public partial class InetSocketAddress : SocketAddress
    {
        private readonly global::System.Net.IPEndPoint point;

        public InetSocketAddress(int port)
        {
            if (port < 0 || port > 0xFFFF)
            {
                throw new global::java.lang.IllegalArgumentException("port out of range:" + port);
            }
            point = new global::System.Net.IPEndPoint(global::System.Net.IPAddress.Any, port);
        }

        internal override global::System.Net.IPEndPoint endPoint()
        {
            return point;
        }
    }
}
