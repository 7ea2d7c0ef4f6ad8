/*
 * Tracks notification registrations by JDBC registration id, and the listener threads that accept
 * notification connections, one per TCP port. listenOnPortT4C binds a port and starts an
 * NTFListener for it. getNextJdbcRegId and freeJdbcRegId hand out and release ids from a byte
 * table, and add, get and removeRegistration keep the id-to-registration map. cleanListenersT4C
 * shuts down a port's listener once no registration names that port as its client TCP port.
 */
using System;
using System.Runtime.CompilerServices;
using java.nio.channels;
using java.util;
using oracle.jdbc.@internal;

namespace oracle.jdbc.driver
{
    internal sealed class NTFManager : java.lang.Object
    {
        private Hashtable nsListeners;
        private Hashtable ntfRegistrations;

        /// <summary>
        /// Slot i is nonzero while id i is handed out; slot 0 is never used because allocation
        /// starts at 1.
        /// </summary>
        private byte[] listOfJdbcRegId;
        public const bool TRACE = false;

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        internal void addRegistration(NTFRegistration registration)
        {
            java.lang.Integer key = java.lang.Integer.valueOf(registration.getJdbcRegId());
            // Copy-on-write: the clone is changed and then swapped in, so the unsynchronized
            // getRegistration sees either the old table or the new one, never one being edited. A
            // second registration with the same id replaces the first.
            Hashtable db = (Hashtable)this.ntfRegistrations.clone();
            db.put(key, registration);
            this.ntfRegistrations = db;
        }

        internal NTFManager()
        {
            this.nsListeners = new Hashtable();
            this.ntfRegistrations = new Hashtable();
            this.listOfJdbcRegId = new byte[20];
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        internal bool removeRegistration(NTFRegistration registration)
        {
            java.lang.Integer key = java.lang.Integer.valueOf(registration.getJdbcRegId());
            Hashtable db = (Hashtable)this.ntfRegistrations.clone();
            object continuationitem = db.remove(key);
            this.ntfRegistrations = db;
            int lastThreadId = 0;
            if ((object)continuationitem != null)
            {
                lastThreadId = 1;
            }
            // True only when a registration was stored under this id.
            return lastThreadId != 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void freeJdbcRegId(int reg)
        {
            // Ids outside the table are ignored, and freeing an id that is already free has no
            // effect.
            if (this.listOfJdbcRegId != null && this.listOfJdbcRegId.Length > reg)
            {
                this.listOfJdbcRegId[reg] = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        internal void cleanListenersT4C(int port)
        {
            Enumeration keys = this.ntfRegistrations.keys();
            int connectionActive = 0;
            // Stops at the first registration whose client TCP port matches; one match is enough
            // to keep the listener running.
            while (connectionActive == 0 && keys.hasMoreElements())
            {
                object obj = keys.nextElement();
                NTFRegistration reg = (NTFRegistration)this.ntfRegistrations.get(obj);
                if (reg.getClientTCPPort() == port)
                {
                    connectionActive = 1;
                }
            }
            if (connectionActive == 0)
            {
                NTFListener ntfListener = (NTFListener)this.nsListeners.get(java.lang.Integer.valueOf(port));
                if ((object)ntfListener != null)
                {
                    // Closes the listener's connections and sets its stop flag before the
                    // interrupt, so the woken thread leaves its accept loop.
                    ntfListener.closeThisListener();
                    ntfListener.interrupt();
                    this.nsListeners.remove(java.lang.Integer.valueOf(port));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal NTFRegistration getRegistration(int jdbcId)
        {
            java.lang.Integer id = java.lang.Integer.valueOf(jdbcId);
            return (NTFRegistration)this.ntfRegistrations.get(id);
        }

        protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
        {
            return (oracle.jdbc.@internal.OracleConnection)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        internal bool listenOnPortT4C(int[] port, bool block)
        {
            // port[0] carries the requested port in and the port actually used out. When block is
            // true, a busy port is skipped in favour of the next one; when false, a bind failure
            // raises SQLException 250.
            int checkPort = (block ? 1 : 0);
            int actualPortUsed = port[0];
            int portWasBinded = 0;
            // Binding is attempted only while no listener owns the current port, so a port that
            // already has one is reused. For example, with 5000 busy and a listener already on
            // 5001, block true moves on to 5001, stops, and returns false with port[0] = 5001.
            while (this.nsListeners.get(java.lang.Integer.valueOf(actualPortUsed)) == null)
            {
                try
                {
                    ServerSocketChannel ntfServerSocketChannel = ServerSocketChannel.open();
                    ntfServerSocketChannel.configureBlocking(false);
                    java.net.ServerSocket ss = ntfServerSocketChannel.socket();
                    java.net.InetSocketAddress soAddress = new java.net.InetSocketAddress(actualPortUsed);
                    try
                    {
                        ss.bind(soAddress);
                        portWasBinded = 1;
                        NTFListener ntfListener = new NTFListener(this, ntfServerSocketChannel, actualPortUsed);
                        this.nsListeners.put(java.lang.Integer.valueOf(actualPortUsed), ntfListener);
                        ntfListener.start();
                        // On success the listener is recorded and started before leaving the loop,
                        // and the method returns true.
                        break;
                    }
                    catch (java.net.BindException)
                    {
                        if (checkPort == 0)
                        {
                            java.sql.SQLException theSQLException = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 250);
                            theSQLException.fillInStackTrace();
                            throw theSQLException;
                        }
                        actualPortUsed++;
                    }
                    catch (java.io.IOException)
                    {
                        if (checkPort == 0)
                        {
                            java.sql.SQLException theSQLException = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 250);
                            theSQLException.fillInStackTrace();
                            throw theSQLException;
                        }
                        actualPortUsed++;
                    }
                }
                catch (java.io.IOException theIOException)
                {
                    // Failures in opening or configuring the channel, outside the bind, are
                    // wrapped and thrown whatever the value of block.
                    java.sql.SQLException theSQLException = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), theIOException);
                    theSQLException.fillInStackTrace();
                    throw theSQLException;
                }
            }
            port[0] = actualPortUsed;
            return portWasBinded != 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal int getNextJdbcRegId()
        {
            // Takes the lowest free id from 1 up, marks it 2 and returns it. With 20 slots and ids
            // 1 to 18 taken, i reaches 19, equal to Length - 1, so the table grows to 40 before
            // slot 19 is marked.
            int i = 1;
            while (i < this.listOfJdbcRegId.Length)
            {
                if (this.listOfJdbcRegId[i] == 0)
                {
                    break;
                }
                i = i + 1;
            }
            if (i == this.listOfJdbcRegId.Length - 1)
            {
                byte[] tmp = new byte[this.listOfJdbcRegId.Length * 2];
                Array.Copy(this.listOfJdbcRegId, 0, tmp, 0, this.listOfJdbcRegId.Length);
                this.listOfJdbcRegId = tmp;
            }
            this.listOfJdbcRegId[i] = 2;
            return i;
        }
    }
}
