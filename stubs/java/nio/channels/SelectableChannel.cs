// Stand-in for java.nio.channels.SelectableChannel (Java class library, as IKVM maps it): a channel over a .NET socket
// that a Selector can watch. A channel starts in blocking mode; it must be put in non-blocking mode before it is
// registered with a selector (IllegalBlockingModeException), and it cannot go back to blocking mode while registered.
// Closing it closes the socket and cancels its keys.
using global::System.Collections.Generic;

namespace java.nio.channels
{
    public abstract partial class SelectableChannel : global::java.lang.Object
    {
        private readonly global::System.Net.Sockets.Socket socket;

        private readonly List<SelectionKey> keys = new List<SelectionKey>();

        private bool open = true;

        private bool blocking = true;

        internal SelectableChannel(global::System.Net.Sockets.Socket socket)
        {
            this.socket = socket;
        }

        /// <summary>The operations the channel supports, as SelectionKey bits.</summary>
        public abstract int validOps();

        /// <summary>Sets blocking or non-blocking mode; returns the channel.</summary>
        public SelectableChannel configureBlocking(bool block)
        {
            lock (keys)
            {
                if (!open)
                {
                    throw new ClosedChannelException();
                }
                if (block && keys.Exists(key => key.isValid()))
                {
                    throw new IllegalBlockingModeException();
                }
                socket.Blocking = block;
                blocking = block;
                return this;
            }
        }

        public bool isOpen()
        {
            lock (keys)
            {
                return open;
            }
        }

        /// <summary>
        /// Registers the channel with the selector for the operations ops (SelectionKey bits the channel supports, else
        /// IllegalArgumentException), or changes the operations of its key there; returns the key.
        /// </summary>
        public SelectionKey register(Selector sel, int ops)
        {
            lock (keys)
            {
                if (!open)
                {
                    throw new ClosedChannelException();
                }
                if (blocking)
                {
                    throw new IllegalBlockingModeException();
                }
                if ((ops & ~validOps()) != 0)
                {
                    throw new global::java.lang.IllegalArgumentException();
                }
                SelectionKey key = keys.Find(k => k.selector() == sel && k.isValid());
                if (key == null)
                {
                    key = sel.register(this, ops);
                    keys.Add(key);
                }
                else
                {
                    key.interestOps(ops);
                }
                return key;
            }
        }

        /// <summary>Closes the channel and its socket and cancels its keys; closing again does nothing.</summary>
        public void close()
        {
            lock (keys)
            {
                if (!open)
                {
                    return;
                }
                open = false;
                foreach (SelectionKey key in keys)
                {
                    key.cancel();
                }
                keys.Clear();
            }
            try
            {
                // Shutting down first wakes a read blocked on the socket in another thread.
                if (socket.Connected)
                {
                    socket.Shutdown(global::System.Net.Sockets.SocketShutdown.Both);
                }
            }
            catch (global::System.Net.Sockets.SocketException)
            {
            }
            catch (global::System.ObjectDisposedException)
            {
            }
            socket.Dispose();
        }

        internal global::System.Net.Sockets.Socket dotnetSocket()
        {
            return socket;
        }
    }
}
