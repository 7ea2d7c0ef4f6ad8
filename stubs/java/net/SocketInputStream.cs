// Part of the stand-in for java.net: the InputStream of a Socket. A read blocks until bytes arrive; the end of the
// connection reads as -1, a closed or reset socket throws SocketException. The read is interruptible as the
// socket's channel is in Java (see read).
namespace java.net
{
    internal sealed partial class SocketInputStream : global::java.io.InputStream
    {
        private readonly Socket socket;

        internal SocketInputStream(Socket socket)
        {
            this.socket = socket;
        }

        public override int read()
        {
            byte[] one = new byte[1];
            int n = read(one, 0, 1);
            return n <= 0 ? -1 : one[0];
        }

        public override int read(byte[] b, int off, int len)
        {
            if (b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            if (len == 0)
            {
                return 0;
            }
            global::java.nio.channels.SocketChannel channel = socket.getChannel();
            // The socket of a channel reads through the channel, which is interruptible as in Java: interrupting the
            // reading thread closes the channel and the read ends with ClosedByInterruptException.
            global::java.lang.Thread me = global::java.lang.Thread.currentThread();
            me.blockedOn(() => channel.close());
            try
            {
                return receive(b, off, len);
            }
            catch (global::java.io.IOException)
            {
                if (me.isInterrupted())
                {
                    throw new global::java.nio.channels.ClosedByInterruptException();
                }
                throw;
            }
            finally
            {
                me.blockedOn(null);
            }
        }

        private int receive(byte[] b, int off, int len)
        {
            try
            {
                int n = socket.dotnetSocket().Receive(b, off, len, global::System.Net.Sockets.SocketFlags.None);
                return n == 0 ? -1 : n;
            }
            catch (global::System.ObjectDisposedException)
            {
                throw new SocketException("Socket closed");
            }
            catch (global::System.Net.Sockets.SocketException exception)
            {
                throw SocketErrors.map(exception);
            }
        }

        public override void close()
        {
            socket.close();
        }
    }
}
