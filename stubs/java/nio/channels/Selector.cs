// Stand-in for java.nio.channels.Selector (Java class library, as IKVM maps it): waits until one of the channels
// registered with it is ready for an operation it is watched for (a pending connection for OP_ACCEPT, bytes or the
// end of the connection for OP_READ), watching their .NET sockets in short slices. select() also returns, with 0,
// after wakeup(), when the selector is closed, and when the selecting thread is interrupted (its interrupt status
// stays set), as in Java. The keys it finds ready are added to selectedKeys(), which only the caller empties.
using global::System.Collections.Generic;

namespace java.nio.channels
{
    public partial class Selector : global::java.lang.Object
    {
        // How long one slice of watching the sockets lasts, in microseconds: the longest a wake-up waits.
        private const int SliceMicroseconds = 50000;

        private readonly object sync = new object();

        private readonly List<SelectionKey> registered = new List<SelectionKey>();

        private readonly SelectedKeySet selected = new SelectedKeySet();

        private bool woken;

        private bool isOpenFlag = true;

        private Selector()
        {
        }

        public static Selector open()
        {
            return new Selector();
        }

        internal SelectionKey register(SelectableChannel channel, int ops)
        {
            lock (sync)
            {
                if (!isOpenFlag)
                {
                    throw new ClosedSelectorException();
                }
                SelectionKey key = new SelectionKey(channel, this, ops);
                registered.Add(key);
                return key;
            }
        }

        /// <summary>
        /// Waits until at least one watched channel is ready and returns the number of keys whose ready operations
        /// were updated; returns 0 when woken, interrupted or closed meanwhile.
        /// </summary>
        public int select()
        {
            global::java.lang.Thread me = global::java.lang.Thread.currentThread();
            me.blockedOn(() => wakeup());
            try
            {
                while (true)
                {
                    List<SelectionKey> watched = new List<SelectionKey>();
                    lock (sync)
                    {
                        if (!isOpenFlag)
                        {
                            throw new ClosedSelectorException();
                        }
                        if (woken)
                        {
                            woken = false;
                            return 0;
                        }
                        registered.RemoveAll(key => !key.isValid() || !key.channel().isOpen());
                        selected.removeInvalid();
                        foreach (SelectionKey key in registered)
                        {
                            if ((key.interestOps() & (SelectionKey.OP_ACCEPT | SelectionKey.OP_READ)) != 0)
                            {
                                watched.Add(key);
                            }
                        }
                        if (watched.Count == 0)
                        {
                            global::System.Threading.Monitor.Wait(sync, SliceMicroseconds / 1000);
                            continue;
                        }
                    }

                    List<global::System.Net.Sockets.Socket> readable = watched.ConvertAll(key => key.channel().dotnetSocket());
                    try
                    {
                        global::System.Net.Sockets.Socket.Select(readable, null, null, SliceMicroseconds);
                    }
                    catch (global::System.ObjectDisposedException)
                    {
                        // A channel was closed meanwhile; its key is dropped on the next pass.
                        continue;
                    }
                    catch (global::System.Net.Sockets.SocketException)
                    {
                        continue;
                    }

                    int count = 0;
                    lock (sync)
                    {
                        foreach (SelectionKey key in watched)
                        {
                            if (!key.isValid() || !readable.Contains(key.channel().dotnetSocket()))
                            {
                                continue;
                            }
                            int ready = key.interestOps() & (SelectionKey.OP_ACCEPT | SelectionKey.OP_READ);
                            if (!selected.contains(key))
                            {
                                key.setReadyOps(ready);
                                selected.add(key);
                                count++;
                            }
                            else if ((key.readyOps() | ready) != key.readyOps())
                            {
                                key.setReadyOps(key.readyOps() | ready);
                                count++;
                            }
                        }
                    }
                    if (count > 0)
                    {
                        return count;
                    }
                }
            }
            finally
            {
                me.blockedOn(null);
            }
        }

        /// <summary>The keys found ready; the caller removes each key it has handled (through the iterator).</summary>
        public global::java.util.Set selectedKeys()
        {
            lock (sync)
            {
                if (!isOpenFlag)
                {
                    throw new ClosedSelectorException();
                }
                return selected;
            }
        }

        /// <summary>Makes the current or the next select() return at once.</summary>
        public Selector wakeup()
        {
            lock (sync)
            {
                woken = true;
                global::System.Threading.Monitor.PulseAll(sync);
            }
            return this;
        }

        /// <summary>Closes the selector and cancels its keys; the channels stay open. Closing again does nothing.</summary>
        public void close()
        {
            lock (sync)
            {
                if (!isOpenFlag)
                {
                    return;
                }
                isOpenFlag = false;
                foreach (SelectionKey key in registered)
                {
                    key.cancel();
                }
                registered.Clear();
                selected.clear();
                global::System.Threading.Monitor.PulseAll(sync);
            }
        }
    }
}
