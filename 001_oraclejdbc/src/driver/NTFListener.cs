/*
 * Runs a thread that accepts notification connections on one server socket channel bound by
 * NTFManager. run registers the channel with a Selector for accepts, wraps each accepted socket in
 * an NTFConnection tied to the manager, stores it in a growable array and starts it.
 * closeThisListener closes and interrupts every stored connection and raises a flag. The loop
 * checks that flag after each wakeup, then closes the selector and the channel.
 */
using System;
using System.Runtime.CompilerServices;
using java.io;
using java.nio.channels;
using java.util;
using Thread = java.lang.Thread;

namespace oracle.jdbc.driver
{
    internal sealed class NTFListener : Thread
    {
        private NTFConnection[] connections;
        private int nbOfConnections;
        private bool needsToBeClosed;

        internal NTFManager dcnManager;

        internal ServerSocketChannel ssChannel;
        internal int tcpport;
        public const bool TRACE = false;

        public static void EmptyHook()
        {
        }

        internal NTFListener(NTFManager manager, ServerSocketChannel serverSocketChannel, int usedPort)
        {
            this.connections = null;
            this.nbOfConnections = 0;
            this.needsToBeClosed = false;
            this.dcnManager = manager;
            // Starts with room for 10 connections, and run doubles it when full: the 11th accepted
            // connection grows the array to 20.
            this.connections = new NTFConnection[10];
            this.ssChannel = serverSocketChannel;
            this.tcpport = usedPort;
        }

        public override void run()
        {
            try
            {
                Selector selector = Selector.open();
                // 16 is SelectionKey.OP_ACCEPT; the readyOps test below checks the same bit.
                this.ssChannel.register(selector, 16);
                while (true)
                {
                    // Blocks until a connection is ready or the thread is woken. NTFManager
                    // interrupts this thread right after closeThisListener, which makes select
                    // return so the close flag is seen.
                    selector.select();
                    if (this.needsToBeClosed)
                    {
                        break;
                    }
                    Iterator iterator = selector.selectedKeys().iterator();
                    while (iterator.hasNext())
                    {
                        SelectionKey key = (SelectionKey)iterator.next();
                        if ((key.readyOps() & 16) == 16)
                        {
                            SelectableChannel channel = key.channel();
                            ServerSocketChannel channel2 = (ServerSocketChannel)channel;
                            SocketChannel sc = channel2.accept();
                            NTFConnection.rf();
                            NTFConnection connection = new NTFConnection(this.dcnManager, sc);
                            if (this.connections.Length == this.nbOfConnections)
                            {
                                int newSize = this.connections.Length * 2;
                                NTFConnection[] tempConns = new NTFConnection[newSize];
                                Array.Copy(this.connections, 0, tempConns, 0, this.connections.Length);
                                this.connections = tempConns;
                            }
                            NTFConnection[] connectionsArray = this.connections;
                            int num = this.nbOfConnections;
                            this.nbOfConnections = num + 1;
                            connectionsArray[num] = connection;
                            connection.start();
                            // Removing the key from the selected set keeps the next select from
                            // reporting the same accept again.
                            iterator.remove();
                        }
                    }
                }
                // Reached only when the close flag breaks the loop; an IOException anywhere in run
                // skips these closes and ends the thread without reporting it.
                selector.close();
                this.ssChannel.close();
            }
            catch (IOException)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        internal void closeThisListener()
        {
            for (int i = 0; i < this.nbOfConnections; i++)
            {
                this.connections[i].closeThisConnection();
                this.connections[i].interrupt();
            }
            this.needsToBeClosed = true;
        }
    }
}
