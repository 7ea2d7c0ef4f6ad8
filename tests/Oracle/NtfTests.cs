/*
 * Checks the notification path end to end over loopback. NTFManager opens a listener on a port,
 * and a registration with its listeners is added under a jdbc registration id. A TcpClient then
 * writes framed messages, which the manager's line parses and hands to the registration named in
 * each message. The helpers build those frames byte by byte in network order. Each test removes
 * its registrations and calls cleanListenersT4C in finally, and PortFreed then checks that the
 * port was released.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Notifications: NTFManager listens on a local port (NTFListener), a socket of this machine sends notification
    /// messages in the form NTFConnection reads, and the registration the message names gives the event to its
    /// listeners; the manager's registration ids, ports and listener clean-up.
    /// </summary>
    public class NtfTests
    {
        /// <summary>
        /// Events queue in a BlockingCollection so the test can wait, with a timeout, for an event
        /// delivered while it blocks.
        /// </summary>
        private sealed class ChangeListener : oracle.jdbc.dcn.DatabaseChangeListener
        {
            public readonly BlockingCollection<oracle.jdbc.dcn.DatabaseChangeEvent> Events = new BlockingCollection<oracle.jdbc.dcn.DatabaseChangeEvent>();

            public void onDatabaseChangeNotification(oracle.jdbc.dcn.DatabaseChangeEvent e) => Events.Add(e);
        }

        private sealed class QueueListener : oracle.jdbc.aq.AQNotificationListener
        {
            public readonly BlockingCollection<oracle.jdbc.aq.AQNotificationEvent> Events = new BlockingCollection<oracle.jdbc.aq.AQNotificationEvent>();

            public void onAQNotification(oracle.jdbc.aq.AQNotificationEvent e) => Events.Add(e);
        }

        /// <summary>Runs each task on a thread of its own, and counts them.</summary>
        private sealed class ThreadExecutor : java.util.concurrent.Executor
        {
            public int Executed;

            public void execute(java.lang.Runnable command)
            {
                // The count rises before the thread starts, so once the listener's event has been
                // taken, the count already includes its task.
                Interlocked.Increment(ref Executed);
                new Thread(command.run).Start();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port, and the listener is stopped at once so
            // the caller can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static byte[] Message(byte kind, int jdbcRegId, Action<BinaryWriter> fields)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            // The body is the kind byte, the jdbc registration id as four big-endian bytes, then
            // the fields; the frame puts the body's length in front, also as four big-endian
            // bytes.
            writer.Write(kind);
            Int(writer, jdbcRegId);
            fields(writer);
            byte[] bytes = body.ToArray();
            MemoryStream message = new MemoryStream();
            BinaryWriter framed = new BinaryWriter(message);
            Int(framed, bytes.Length);
            framed.Write(bytes);
            return message.ToArray();
        }

        /// <summary>
        /// HostToNetworkOrder followed by GetBytes yields big-endian bytes on any host, so 6
        /// becomes 00 00 00 06.
        /// </summary>
        private static void Int(BinaryWriter writer, int value) => writer.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value)));

        /// <summary>
        /// A four-byte length, then the bytes themselves; Text does the same with a string's UTF-8
        /// form.
        /// </summary>
        private static void Bytes(BinaryWriter writer, byte[] value)
        {
            Int(writer, value.Length);
            writer.Write(value);
        }

        private static void Text(BinaryWriter writer, string value) => Bytes(writer, Encoding.UTF8.GetBytes(value));

        private static byte[] ChangeMessage(int jdbcRegId) => Message(1, jdbcRegId, w =>
        {
            Int(w, 6);                                   // event type
            Int(w, 0); Int(w, 77);                       // the server's registration id, 77
            Bytes(w, new byte[] { 0x0A, 0x0B });         // transaction id
            Text(w, "ORCL");
            w.Write(new byte[] { 0, 2 });                // two tables
            // The table count takes two bytes, unlike the four-byte lengths elsewhere. Each table
            // is then an operation Int and its name, read back as operations {2, 4}.
            Int(w, 2); Text(w, "SCOTT.EMP");
            Int(w, 4); Text(w, "SCOTT.DEPT");
        });

        private static byte[] QueueMessage(int jdbcRegId, string queue) => Message(2, jdbcRegId, w =>
        {
            // The fields run in this order, each carrying its own length: an Int 0, the queue
            // name, the consumer (-1 for none), a 16-byte message id and the raw payload.
            Int(w, 0);
            Text(w, queue);
            Int(w, -1);                                  // no consumer
            Bytes(w, new byte[16]);
            Bytes(w, new byte[] { 1, 2, 3 });
        });

        private static NetworkStream Send(TcpClient client, int port, params byte[][] messages)
        {
            client.Connect(IPAddress.Loopback, port);
            NetworkStream stream = client.GetStream();
            foreach (byte[] message in messages)
            {
                stream.Write(message, 0, message.Length);
            }
            // The stream is returned open and lives as long as the TcpClient, which the caller
            // disposes.
            return stream;
        }

        /// <summary>Whether the port can be bound again within 5 s (the listener has closed it).</summary>
        private static bool PortFreed(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    TcpListener listener = new TcpListener(IPAddress.Any, port);
                    listener.Start();
                    listener.Stop();
                    return true;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
            return false;
        }

        [Fact]
        public void ARegistrationReceivesTheChangeEventALocalSocketSends()
        {
            NTFManager manager = new NTFManager();
            int port = FreePort();
            // true: the manager started a listener on this port, which was free.
            Assert.True(manager.listenOnPortT4C(new[] { port }, false));
            NTFDCNRegistration registration = new NTFDCNRegistration(manager.getNextJdbcRegId(), port, 77);
            ChangeListener listener = new ChangeListener();
            registration.addListener(listener);
            manager.addRegistration(registration);
            using TcpClient client = new TcpClient();
            NetworkStream line;
            try
            {
                // The message carries the registration's own id, so the manager finds that
                // registration and calls its listener.
                line = Send(client, port, ChangeMessage(registration.getJdbcRegId()));

                Assert.True(listener.Events.TryTake(out oracle.jdbc.dcn.DatabaseChangeEvent e, 5000));
                Assert.Same(registration, e.getSource());
                Assert.Equal(6, e.getEventType());
                // The two Ints, 0 and 77, are read as one eight-byte id, 77.
                Assert.Equal(77L, e.getRegId());
                Assert.Equal(new byte[] { 0x0A, 0x0B }, e.getTransactionId());
                Assert.Equal("ORCL", e.getDatabaseName());
                Assert.Equal(new[] { "SCOTT.EMP", "SCOTT.DEPT" }, e.getTableNames());
                Assert.Equal(new[] { 2, 4 }, e.getTableOperations());
            }
            finally
            {
                // With its last registration gone the port's listener closes, and with it the open line.
                manager.removeRegistration(registration);
                manager.cleanListenersT4C(port);
            }
            // The timeout turns a line left open into an IOException after 5 s instead of a hang;
            // Read returning 0 means the other end closed the connection.
            line.ReadTimeout = 5000;
            Assert.Equal(0, line.Read(new byte[1], 0, 1));
            Assert.True(PortFreed(port));
        }

        [Fact]
        public void TheLinePassesOverMessagesItCannotDeliverAndGoesOn()
        {
            NTFManager manager = new NTFManager();
            int port = FreePort();
            manager.listenOnPortT4C(new[] { port }, false);
            NTFAQRegistration registration = new NTFAQRegistration(manager.getNextJdbcRegId(), port, "Q1");
            QueueListener listener = new QueueListener();
            ThreadExecutor executor = new ThreadExecutor();
            registration.addListener(listener, executor);
            manager.addRegistration(registration);
            // Three frames that must be passed over: a registration id nobody holds, a kind-2 body
            // that ends after one Int where the queue fields should follow, and an unknown kind 9.
            // The valid frame comes last.
            byte[] unknownRegistration = QueueMessage(registration.getJdbcRegId() + 5, "OTHER");
            byte[] fieldsPastItsLength = Message(2, registration.getJdbcRegId(), w => Int(w, 0));
            byte[] unknownKind = Message(9, registration.getJdbcRegId(), w => Int(w, 0));
            try
            {
                using TcpClient client = new TcpClient();
                // All four frames go down one connection in order, so the arriving event shows the
                // line kept reading after the first three.
                Send(client, port, unknownRegistration, fieldsPastItsLength, unknownKind, QueueMessage(registration.getJdbcRegId(), "Q1"));

                Assert.True(listener.Events.TryTake(out oracle.jdbc.aq.AQNotificationEvent e, 5000));
                Assert.Equal("Q1", e.getQueueName());
                Assert.Null(e.getConsumerName());
                Assert.Equal(new byte[16], e.getMessageId());
                Assert.Equal(new byte[] { 1, 2, 3 }, e.getRawPayload());
                // The listener was added with the executor, so its delivery ran through execute; a
                // count of 1 means none of the three bad frames reached it.
                Assert.Equal(1, executor.Executed);
                // Nothing more arrives within 200 ms, so no second event was delivered.
                Assert.False(listener.Events.TryTake(out _, 200));
            }
            finally
            {
                manager.removeRegistration(registration);
                manager.cleanListenersT4C(port);
            }
        }

        [Fact]
        public void ABusyPortRaises250OrMovesToTheNextPortAndAListeningPortIsReused()
        {
            NTFManager manager = new NTFManager();
            int port = FreePort();
            // Holding this port makes the manager's first attempt to listen on it fail.
            TcpListener busy = new TcpListener(IPAddress.Any, port);
            busy.Start();
            int[] ports = { port };
            try
            {
                // With false the manager does not look further and raises code 250.
                java.sql.SQLException e = Assert.Throws<java.sql.SQLException>(() => manager.listenOnPortT4C(new[] { port }, false));
                Assert.Equal(250, e.getErrorCode());

                // With true it takes a higher port, writes that port back into ports[0] and
                // listens there.
                Assert.True(manager.listenOnPortT4C(ports, true));
                Assert.True(ports[0] > port);
                // false: the port already has a listener, which is reused, so no new one starts.
                Assert.False(manager.listenOnPortT4C(new[] { ports[0] }, false));
            }
            finally
            {
                busy.Stop();
                manager.cleanListenersT4C(port);
                manager.cleanListenersT4C(ports[0]);
            }
            Assert.True(PortFreed(ports[0]));
        }

        [Fact]
        public void TheListenerStaysWhileARegistrationStillUsesItsPort()
        {
            NTFManager manager = new NTFManager();
            int port = FreePort();
            manager.listenOnPortT4C(new[] { port }, false);
            NTFDCNRegistration leaving = new NTFDCNRegistration(manager.getNextJdbcRegId(), port, 1);
            NTFDCNRegistration staying = new NTFDCNRegistration(manager.getNextJdbcRegId(), port, 2);
            ChangeListener listener = new ChangeListener();
            staying.addListener(listener);
            manager.addRegistration(leaving);
            manager.addRegistration(staying);
            try
            {
                // true once for a registration the manager holds, then false once it is gone.
                Assert.True(manager.removeRegistration(leaving));
                Assert.False(manager.removeRegistration(leaving));
                // staying still uses the port, so this clean-up leaves the listener open and the
                // message below still arrives.
                manager.cleanListenersT4C(port);

                using TcpClient client = new TcpClient();
                Send(client, port, ChangeMessage(staying.getJdbcRegId()));
                Assert.True(listener.Events.TryTake(out _, 5000));
            }
            finally
            {
                manager.removeRegistration(staying);
                manager.cleanListenersT4C(port);
            }
            Assert.True(PortFreed(port));
        }

        [Fact]
        public void ListenersAddedAndRemovedAndTheLaterOfTwoRegistrationsWithOneIdWins()
        {
            NTFManager manager = new NTFManager();
            // Port 0: these registrations are never reached over a socket, because notify is
            // called directly.
            NTFDCNRegistration first = new NTFDCNRegistration(3, 0, 1);
            NTFDCNRegistration second = new NTFDCNRegistration(3, 0, 2);
            ChangeListener kept = new ChangeListener();
            ChangeListener removed = new ChangeListener();
            second.addListener(kept);
            second.addListener(removed);
            second.removeListener(removed);

            manager.addRegistration(first);
            manager.addRegistration(second);
            // The event goes straight to the registration found under id 3, so only that
            // registration's listener list counts.
            manager.getRegistration(3).notify(new NTFDCNEvent(second, 0, 2, new byte[0], "DB", new string[0], new int[0]));

            // Adding second under the id that first already held replaced first.
            Assert.Same(second, manager.getRegistration(3));
            Assert.Single(kept.Events);
            Assert.Empty(removed.Events);
            // A null listener is refused with code 246 rather than stored.
            java.sql.SQLException e = Assert.Throws<java.sql.SQLException>(() => second.addListener((oracle.jdbc.dcn.DatabaseChangeListener)null));
            Assert.Equal(246, e.getErrorCode());
        }

        [Fact]
        public void RegistrationIdsAreTheLowestFreeFromOneAndTheTableGrows()
        {
            NTFManager manager = new NTFManager();
            Assert.Equal(1, manager.getNextJdbcRegId());
            Assert.Equal(2, manager.getNextJdbcRegId());
            // Freeing 500, an id never handed out, raises nothing, and freeing 1 makes 1 the
            // lowest free id again.
            manager.freeJdbcRegId(1);
            manager.freeJdbcRegId(500);
            // 2 is still taken, so the next loop continues at 3.
            Assert.Equal(1, manager.getNextJdbcRegId());

            for (int id = 3; id <= 18; id++)
            {
                Assert.Equal(id, manager.getNextJdbcRegId());
            }
            // 19 is the last slot of 20, so the table grows, and ids go on past 20.
            for (int id = 19; id <= 25; id++)
            {
                Assert.Equal(id, manager.getNextJdbcRegId());
            }
        }
    }
}
