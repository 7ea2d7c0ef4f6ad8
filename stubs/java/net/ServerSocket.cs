// Stand-in for java.net.ServerSocket (Java class library, as IKVM maps it): the listening socket of a
// ServerSocketChannel (ServerSocketChannel.socket()), over the channel's .NET socket.
namespace java.net
{
    public partial class ServerSocket : global::java.lang.Object
    {
        private readonly global::java.nio.channels.ServerSocketChannel channel;

        internal ServerSocket(global::java.nio.channels.ServerSocketChannel channel)
        {
            this.channel = channel;
        }

        /// <summary>Binds to the address and listens, with Java's default backlog of 50.</summary>
        public void bind(SocketAddress endpoint)
        {
            bind(endpoint, 50);
        }

        /// <summary>
        /// Binds to the address (null: the wildcard address and a port the system picks) and listens with the given
        /// backlog (0 or less: 50). A port in use throws BindException, a closed socket SocketException.
        /// </summary>
        public void bind(SocketAddress endpoint, int backlog)
        {
            global::System.Net.IPEndPoint point = endpoint == null ? new global::System.Net.IPEndPoint(global::System.Net.IPAddress.Any, 0) : endpoint.endPoint();
            global::System.Net.Sockets.Socket socket = channel.dotnetSocket();
            try
            {
                socket.Bind(point);
                socket.Listen(backlog < 1 ? 50 : backlog);
            }
            catch (global::System.ObjectDisposedException)
            {
                throw new SocketException("Socket is closed");
            }
            catch (global::System.Net.Sockets.SocketException exception)
            {
                throw SocketErrors.bindFailed(exception);
            }
        }
    }
}
