/*
 * Exercises the pool data source in two ways: against sockets, through helpers in
 * OracleDriverTests, and against ChannelDataSource, which swaps in in-memory connections. The
 * socket tests show where the URL comes from and that properties are read before connecting. The
 * channel tests read what each OraclePooledConnection stores and follow one pooled connection's
 * handles through closing and replacement.
 */
using oracle.jdbc.driver;
using oracle.jdbc.pool;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Connecting through the connection pool's data source (OracleConnectionPoolDataSource): its URL, user, password
    /// and connection properties reach the driver, whose connection opens its line to the URL's host and port (no
    /// server answers here). Then what a pooled connection keeps (the user name as the pool records it) and the
    /// handles it gives out, which give the physical connection back when they are closed.
    /// </summary>
    public class PooledDataSourceTests
    {
        /// <summary>A pool data source whose physical connections are thin connections over in-memory channels.</summary>
        private sealed class ChannelDataSource : OracleConnectionPoolDataSource
        {
            /// <summary>
            /// User and Password hold the last credentials passed to getPhysicalConnection and are
            /// overwritten on each call.
            /// </summary>
            public string User;

            public string Password;

            /// <summary>
            /// Only the physical step is replaced, so the pool's handling of users and passwords
            /// above it runs unchanged.
            /// </summary>
            protected internal override java.sql.Connection getPhysicalConnection(string user, string password)
            {
                User = user;
                Password = password;
                return ConnectionStateTests.Channel().Connection;
            }
        }

        [Fact]
        public void APooledConnectionOpensTheLineToTheDataSourcesUrl()
        {
            OracleConnectionPoolDataSource dataSource = new OracleConnectionPoolDataSource();
            dataSource.setUser("scott");
            dataSource.setPassword("tiger");

            (java.sql.SQLException error, bool accepted) = OracleDriverTests.ConnectToAListenerThatHangsUp(port =>
            {
                dataSource.setURL("jdbc:oracle:thin:@localhost:" + port + ":XE");
                return dataSource.getPooledConnection();
            });

            Assert.True(accepted);
            Assert.Equal(2, error.getErrorCode());
        }

        [Fact]
        public void WithoutAUrlTheServerPortAndServiceMakeItAndNothingListeningRaisesTheIOError()
        {
            OracleConnectionPoolDataSource dataSource = new OracleConnectionPoolDataSource();
            // A free port has nothing listening, so the connect attempt is refused.
            int port = OracleDriverTests.FreePort();
            dataSource.setServerName("localhost");
            dataSource.setPortNumber(port);
            dataSource.setServiceName("XE");

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => dataSource.getPooledConnection("scott", "tiger"));

            // With no URL set, getURL builds the service-name form from server, port and service.
            Assert.Equal("jdbc:oracle:thin:@//localhost:" + port + "/XE", dataSource.getURL());
            Assert.Equal(2, error.getErrorCode());
            Assert.IsType<java.io.IOException>(error.InnerException);
        }

        [Fact]
        public void TheConnectionPropertiesAreReadBeforeTheLineOpens()
        {
            OracleConnectionPoolDataSource dataSource = new OracleConnectionPoolDataSource();
            dataSource.setURL("jdbc:oracle:thin:@localhost:" + OracleDriverTests.FreePort() + ":XE");
            java.util.Properties properties = new java.util.Properties();
            // A non-numeric value for a numeric property fails with 190; since the port is free,
            // reaching the connect would have given 2, which shows the properties are read first.
            properties.setProperty("defaultRowPrefetch", "ten");
            dataSource.setConnectionProperties(properties);

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => dataSource.getPooledConnection());

            Assert.Equal(190, error.getErrorCode());
        }

        [Fact]
        public void ThePoolRecordsTheUserInLowerCaseUnlessQuotedAndTheDataSourcesPasswordForNone()
        {
            ChannelDataSource dataSource = new ChannelDataSource();
            dataSource.setUser("Admin");
            dataSource.setPassword("secret");

            // The physical connection receives the user as given and the null password, while the
            // pooled connection stores the user lower-cased and the data source's own password.
            OraclePooledConnection plain = (OraclePooledConnection)dataSource.getPooledConnection("Scott", null);
            Assert.Equal(("Scott", null), (dataSource.User, dataSource.Password));
            OraclePooledConnection quoted = (OraclePooledConnection)dataSource.getPooledConnection("\"Scott\"", "tiger");
            // Without arguments, the data source's own user and password are used, and the user is
            // lower-cased here too.
            OraclePooledConnection own = (OraclePooledConnection)dataSource.getPooledConnection();

            Assert.Equal(("scott", "secret"), (plain.getUserName(), plain.password));
            Assert.Equal(("\"Scott\"", "tiger"), (quoted.getUserName(), quoted.password));
            Assert.Equal(("admin", "secret"), (own.getUserName(), own.password));
        }

        [Fact]
        public void AHandleGivesThePhysicalConnectionBackAndANewHandleClosesTheOldOne()
        {
            T4CTestChannel channel = ConnectionStateTests.Channel("0400");
            // The channel is seeded with reply data, and what the driver sends is read back at the
            // end.
            OraclePooledConnection pooled = new OraclePooledConnection(channel.Connection);

            java.sql.Connection handle = pooled.getConnection();
            // A statement made through the first handle shows that closing the handle closes it
            // too.
            java.sql.Statement statement = ((LogicalConnection)handle).createStatement();
            handle.close();
            java.sql.Connection second = pooled.getConnection();
            // Asking for a new handle closes the one still open, so only the newest stays attached
            // to the physical connection.
            java.sql.Connection third = pooled.getConnection();

            Assert.True(((OracleStatement)statement).closed);
            Assert.False(channel.Connection.isClosed());
            // The closed handle refuses new statements with 8, while the physical connection stays
            // open.
            Assert.Equal(8, Assert.ThrowsAny<java.sql.SQLException>(() => ((LogicalConnection)handle).createStatement()).getErrorCode());
            Assert.True(((LogicalConnection)second).isClosed());
            Assert.Same(third, channel.Connection.logicalConnectionAttached);
            // Closing the pooled connection closes both the physical connection and its attached
            // handle; the bytes sent are compared as hex text.
            pooled.close();
            Assert.True(channel.Connection.isClosed());
            Assert.True(((LogicalConnection)third).isClosed());
            Assert.Equal("030901", channel.TakeSent());
        }
    }
}
