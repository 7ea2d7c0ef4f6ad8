/*
 * Drives a T4CConnection over a T4CTestChannel, queuing one reply per expected round trip as hex
 * and reading back everything sent with TakeSent. Each test checks the bytes sent, the error codes
 * raised and the state left behind. Channel is internal and static, so other test classes build
 * connections with it too.
 */
using oracle.jdbc.driver;
using Xunit;
using CommitOption = oracle.jdbc.OracleConnection.CommitOption;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// A physical connection's state over an in-memory channel (the thin connection's calls: commit 0E, rollback 0F,
    /// logoff 09, each answered 0400): what it keeps without a round trip (read-only, auto-commit off, the defaults),
    /// the calls that auto-commit, commit and its options make, the transaction isolation, and closing and aborting.
    /// </summary>
    public class ConnectionStateTests
    {
        /// <summary>
        /// The reply is the hex the fake server answers with. The default empty reply queues
        /// nothing, so a test that uses it expects no round trip, or a failure at the first execute
        /// call.
        /// </summary>
        internal static T4CTestChannel Channel(string reply = "")
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex(reply));
            channel.Connection.driverExtension = new T4CDriverExtension();
            return channel;
        }

        [Fact]
        public void ReadOnlyAndAutoCommitOffAreKeptWithoutARoundTripAutoCommitOnCommits()
        {
            // A single "0400" reply is queued, for the one commit that turning auto-commit back on
            // sends.
            T4CTestChannel channel = Channel("0400");
            T4CConnection connection = channel.Connection;

            connection.setReadOnly(true);
            connection.setAutoCommit(false);
            Assert.Equal("", channel.TakeSent());
            // Setting auto-commit off a second time sends nothing. Only the switch back to true
            // commits, which gives one "030E01" in total.
            connection.setAutoCommit(false);
            connection.setAutoCommit(true);

            Assert.True(connection.isReadOnly());
            Assert.True(connection.getAutoCommit());
            Assert.Equal("030E01", channel.TakeSent());
        }

        [Fact]
        public void CommitSendsTheCommitCallAndClashingOptionsRaise191First()
        {
            // Two replies are queued for two commits. The third commit raises 191 before it writes
            // anything, so only two messages appear.
            T4CTestChannel channel = Channel("0400" + "0400");
            T4CConnection connection = channel.Connection;

            connection.commit();
            // With the options, the same commit call is sent but its last byte is "02" instead of
            // "01".
            connection.commit(java.util.EnumSet.of(CommitOption.WRITE_BATCH, CommitOption.WRITE_NOWAIT));
            java.sql.SQLException clash = Assert.ThrowsAny<java.sql.SQLException>(() => connection.commit(java.util.EnumSet.of(CommitOption.WRITE_WAIT, CommitOption.WRITE_NOWAIT)));

            Assert.Equal(191, clash.getErrorCode());
            Assert.Equal("030E01" + "030E02", channel.TakeSent());
        }

        [Fact]
        public void CommitInAGlobalTransactionRaises114()
        {
            T4CTestChannel channel = Channel();
            // With txnMode set to 1, commit raises 114 before writing anything, as the empty
            // TakeSent shows.
            channel.Connection.txnMode = 1;

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => channel.Connection.commit());

            Assert.Equal(114, error.getErrorCode());
            Assert.Equal("", channel.TakeSent());
        }

        [Fact]
        public void IsolationLevelsOtherThanReadCommittedAndSerializableRaise30AndTheLevelStays()
        {
            T4CTestChannel channel = Channel();
            T4CConnection connection = channel.Connection;

            // Level 2 is accepted. Level 4 raises 30, and level 8 raises 23 from the failed
            // statement. After both failures the level is still 2, and no statement is left in the
            // connection's statements.
            connection.setTransactionIsolation(2);
            java.sql.SQLException other = Assert.ThrowsAny<java.sql.SQLException>(() => connection.setTransactionIsolation(4));
            // SERIALIZABLE runs ALTER SESSION, which ends at the execute call (not among the driver's messages).
            java.sql.SQLException serializable = Assert.ThrowsAny<java.sql.SQLException>(() => connection.setTransactionIsolation(8));

            Assert.Equal(30, other.getErrorCode());
            Assert.Equal(23, serializable.getErrorCode());
            Assert.Equal(2, connection.getTransactionIsolation());
            Assert.Null(connection.statements);
        }

        [Theory]
        [InlineData("prefetch", 20)]
        [InlineData("batch", 42)]
        [InlineData("autoClose", 31)]
        public void SettingsBelowTheirLimitsRaiseTheirErrors(string setting, int errorCode)
        {
            // Each case raises its error without a round trip. Afterwards the defaults stay at 10
            // for prefetch and 1 for batch.
            T4CConnection connection = Channel().Connection;

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() =>
            {
                switch (setting)
                {
                    case "prefetch": connection.setDefaultRowPrefetch(0); break;
                    case "batch": connection.setDefaultExecuteBatch(0); break;
                    default: connection.setAutoClose(false); break;
                }
            });

            Assert.Equal(errorCode, error.getErrorCode());
            Assert.Equal((10, 1), (connection.getDefaultRowPrefetch(), connection.getDefaultExecuteBatch()));
        }

        [Fact]
        public void CloseClosesTheStatementsAndTheConnectionRefusesCallsWith8()
        {
            // The one reply is for the logoff call, sent as "030901". The statement is marked
            // closed, but the metadata still returns its connection. Afterwards createStatement,
            // getMetaData and setAutoCommit each raise 8.
            T4CTestChannel channel = Channel("0400");
            T4CConnection connection = channel.Connection;
            java.sql.Statement statement = connection.createStatement();
            java.sql.DatabaseMetaData metaData = connection.getMetaData();

            connection.close();

            Assert.True(connection.isClosed());
            Assert.True(((OracleStatement)statement).closed);
            Assert.Same(connection, ((OracleDatabaseMetaData)metaData).getConnection());
            Assert.Equal("030901", channel.TakeSent());
            Assert.Equal(8, Assert.ThrowsAny<java.sql.SQLException>(() => connection.createStatement()).getErrorCode());
            Assert.Equal(8, Assert.ThrowsAny<java.sql.SQLException>(() => connection.getMetaData()).getErrorCode());
            Assert.Equal(8, Assert.ThrowsAny<java.sql.SQLException>(() => connection.setAutoCommit(false)).getErrorCode());
        }

        [Fact]
        public void AbortDropsTheLineWithoutLoggingOffOnce()
        {
            // No reply is queued, so abort must not write. The second abort and the close that
            // follows also send nothing, and lifecycle ends at 8.
            T4CTestChannel channel = Channel();
            T4CConnection connection = channel.Connection;

            connection.abort();
            connection.abort();
            connection.close();

            Assert.True(connection.isClosed());
            Assert.Equal(8, connection.lifecycle);
            Assert.Equal("", channel.TakeSent());
        }
    }
}
