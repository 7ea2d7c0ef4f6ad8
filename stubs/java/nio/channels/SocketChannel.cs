// Stand-in for java.nio.channels.SocketChannel (Java class library, as IKVM maps it): the channel of a connected TCP
// socket, here one that a ServerSocketChannel accepted. socket() gives the Socket whose streams read and write it.
namespace java.nio.channels
{
    public partial class SocketChannel : SelectableChannel
    {
        private readonly global::java.net.Socket adaptor;

        internal SocketChannel(global::System.Net.Sockets.Socket socket) : base(socket)
        {
            adaptor = new global::java.net.Socket(socket, this);
        }

        public override int validOps()
        {
            return SelectionKey.OP_READ | SelectionKey.OP_WRITE | SelectionKey.OP_CONNECT;
        }

        /// <summary>The channel's socket (the same object each time).</summary>
        public global::java.net.Socket socket()
        {
            return adaptor;
        }
    }
}
