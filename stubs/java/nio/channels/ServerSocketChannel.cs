// Stand-in for java.nio.channels.ServerSocketChannel (Java class library, as IKVM maps it): a channel of a listening
// TCP socket (IPv4) over a .NET socket. socket() gives the ServerSocket that binds it; accept() takes the next
// connection, or in non-blocking mode gives null when none is waiting.
namespace java.nio.channels
{
    public partial class ServerSocketChannel : SelectableChannel
    {
        private readonly global::java.net.ServerSocket serverSocket;

        private ServerSocketChannel() : base(new global::System.Net.Sockets.Socket(global::System.Net.Sockets.AddressFamily.InterNetwork, global::System.Net.Sockets.SocketType.Stream, global::System.Net.Sockets.ProtocolType.Tcp))
        {
            serverSocket = new global::java.net.ServerSocket(this);
        }

        /// <summary>A new channel with an unbound socket, in blocking mode.</summary>
        public static ServerSocketChannel open()
        {
            try
            {
                return new ServerSocketChannel();
            }
            catch (global::System.Net.Sockets.SocketException exception)
            {
                throw global::java.net.SocketErrors.map(exception);
            }
        }

        public override int validOps()
        {
            return SelectionKey.OP_ACCEPT;
        }

        /// <summary>The channel's server socket (the same object each time).</summary>
        public global::java.net.ServerSocket socket()
        {
            return serverSocket;
        }

        /// <summary>
        /// The channel of the next incoming connection, in blocking mode. In non-blocking mode null when no connection
        /// is waiting; in blocking mode the call waits for one. A closed channel throws ClosedChannelException.
        /// </summary>
        public SocketChannel accept()
        {
            if (!isOpen())
            {
                throw new ClosedChannelException();
            }
            global::System.Net.Sockets.Socket accepted;
            try
            {
                accepted = dotnetSocket().Accept();
            }
            catch (global::System.ObjectDisposedException)
            {
                throw new ClosedChannelException();
            }
            catch (global::System.InvalidOperationException)
            {
                throw new global::java.io.IOException("The socket is not bound and listening");
            }
            catch (global::System.Net.Sockets.SocketException exception)
            {
                if (exception.SocketErrorCode == global::System.Net.Sockets.SocketError.WouldBlock)
                {
                    return null;
                }
                throw global::java.net.SocketErrors.map(exception);
            }
            accepted.Blocking = true;
            return new SocketChannel(accepted);
        }
    }
}
