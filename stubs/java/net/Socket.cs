// Stand-in for java.net.Socket (Java class library, as IKVM maps it): the socket of a connected SocketChannel
// (SocketChannel.socket()), over the channel's .NET socket. Its input stream reads the connection; closing the socket
// closes the channel.
namespace java.net
{
    public partial class Socket : global::java.lang.Object, global::java.lang.AutoCloseable
    {
        private readonly global::System.Net.Sockets.Socket socket;

        private readonly global::java.nio.channels.SocketChannel channel;

        private global::java.io.InputStream input;

        internal Socket(global::System.Net.Sockets.Socket socket, global::java.nio.channels.SocketChannel channel)
        {
            this.socket = socket;
            this.channel = channel;
        }

        public global::java.io.InputStream getInputStream()
        {
            lock (this)
            {
                if (input == null)
                {
                    input = new SocketInputStream(this);
                }
                return input;
            }
        }

        /// <summary>Closes the connection and its channel; a read blocked on it ends.</summary>
        public void close()
        {
            channel.close();
        }

        void global::System.IDisposable.Dispose()
        {
            close();
        }

        /// <summary>The channel of the socket.</summary>
        public global::java.nio.channels.SocketChannel getChannel()
        {
            return channel;
        }

        internal global::System.Net.Sockets.Socket dotnetSocket()
        {
            return socket;
        }
    }
}
