/*
 * Drives a ProxyConnection built by the Replay helper over a ReplayTestConnection delegate. After
 * each call it reads the proxy's FailoverManagerImpl: the call history, the replay lifecycle and
 * replayDisabledReason. To make a call fail, a test sets an error on the delegate (UserNameError,
 * CancelError) before calling through the proxy, so the hook sees a recoverable exception as if
 * the link were lost. Each test builds its own connection, so no tests share a manager.
 */
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;
using Lifecycle = oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// NonTxnReplayableConnection's hooks on a connection proxy made by the proxy factory: calls are recorded in the
    /// connection's own failover manager; commit, rollback and savepoints switch replay off (371); close ends
    /// recording and drops the history; cancel is not recorded, so an outage during it cannot be replayed (372); an
    /// outage while replay is on has the manager replay the history on a new connection from the driver, which here
    /// finds no server, so the caller gets the outage error with the reason behind it.
    /// </summary>
    public class ReplayConnectionTests
    {
        /// <summary>
        /// A successful call leaves one entry holding the method, the status "completed", the
        /// result and the proxy the call went through, and the manager points back at that same
        /// proxy.
        /// </summary>
        [Fact]
        public void ACallOnTheConnectionProxyIsRecordedInItsFailoverManager()
        {
            ProxyConnection connection = Replay.Connection(new ReplayTestConnection());
            FailoverManagerImpl manager = connection.getFailoverManager();

            Assert.Equal("REPLAY", connection.getUserName());

            Assert.Same(connection, manager.getConnectionProxy());
            FailoverManagerImpl.CallHistoryEntry entry = Assert.Single(Replay.History(manager));
            Assert.Equal("getUserName", entry.method.getName());
            Assert.Equal("completed", entry.callStatus);
            Assert.Equal("REPLAY", entry.result);
            Assert.Same(connection, entry.jdbcProxy);
        }

        /// <summary>
        /// Commit goes through the transaction-control pre hook, which switches replay off with
        /// code 371 and leaves no recorded call behind.
        /// </summary>
        [Fact]
        public void TransactionControlSwitchesReplayOff()
        {
            ProxyConnection committing = Replay.Connection(new ReplayTestConnection());

            committing.commit();

            FailoverManagerImpl manager = committing.getFailoverManager();
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, manager.getReplayLifecycle());
            Assert.Equal(371, manager.replayDisabledReason.getErrorCode());
            Assert.Equal("Replay disabled because of active transaction", manager.replayDisabledReason.getMessage());
            Assert.Empty(Replay.History(manager));
        }

        /// <summary>
        /// Close clears the history recorded by getUserName and sets isClosedAndNoReplay. After
        /// that, the error hook rethrows the very exception it is given instead of starting a
        /// replay.
        /// </summary>
        [Fact]
        public void ClosingDropsTheHistoryAndEndsReplay()
        {
            ProxyConnection connection = Replay.Connection(new ReplayTestConnection());
            connection.getUserName();

            connection.close();

            Assert.Empty(Replay.History(connection.getFailoverManager()));
            Assert.True(connection.isClosedAndNoReplay);
            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => connection.onErrorForAll(null, outage)));
        }

        /// <summary>
        /// The first cancel succeeds and adds no entry. The second cancel throws from the delegate:
        /// the hook disables replay with 372 and rethrows the outage. A count of 2 cancels shows
        /// the failed one was not run again by a replay.
        /// </summary>
        [Fact]
        public void CancelIsNotRecordedAndAnOutageDuringItIsNotReplayed()
        {
            ReplayTestConnection delegateConnection = new ReplayTestConnection();
            ProxyConnection connection = Replay.Connection(delegateConnection);
            FailoverManagerImpl manager = connection.getFailoverManager();

            connection.cancel();
            Assert.Empty(Replay.History(manager));

            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            delegateConnection.CancelError = outage;
            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => connection.cancel()));
            Assert.Equal(372, manager.replayDisabledReason.getErrorCode());
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, manager.getReplayLifecycle());
            Assert.Equal(2, delegateConnection.Cancels);
        }

        /// <summary>
        /// With replay on, an outage makes the manager reconnect through the driver. The failed
        /// reconnect becomes the outage's next exception and replayDisabledReason, the lifecycle
        /// ends INTERNALLY_FAILED, and the proxy keeps its old delegate.
        /// </summary>
        [Fact]
        public void AnOutageWithoutAServerToReconnectToReachesTheCallerWithTheReason()
        {
            ReplayTestConnection delegateConnection = new ReplayTestConnection();
            ProxyConnection connection = Replay.Connection(delegateConnection);
            FailoverManagerImpl manager = connection.getFailoverManager();
            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            delegateConnection.UserNameError = outage;

            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => connection.getUserName()));

            Assert.Equal(Lifecycle.INTERNALLY_FAILED, manager.getReplayLifecycle());
            // The driver tried the network for the new connection: nothing listens there (I/O error 2).
            Assert.Equal(2, outage.getNextException().getErrorCode());
            Assert.Same(outage.getNextException(), manager.replayDisabledReason);
            Assert.Same(delegateConnection, connection._getDelegate_());
        }

        /// <summary>
        /// After commit, replay is off, so the outage reaches the caller with nothing chained to it
        /// and the lifecycle stays disabled.
        /// </summary>
        [Fact]
        public void AnOutageWhileReplayIsOffReachesTheCallerAsItIs()
        {
            ReplayTestConnection delegateConnection = new ReplayTestConnection();
            ProxyConnection connection = Replay.Connection(delegateConnection);
            connection.commit();
            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            delegateConnection.UserNameError = outage;

            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => connection.getUserName()));

            Assert.Null(outage.getNextException());
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, connection.getFailoverManager().getReplayLifecycle());
        }

        /// <summary>
        /// createArrayOf swaps a replay proxy among the elements for its delegate and passes other
        /// elements unchanged. The delegate returns null here, and the proxy hands it back.
        /// </summary>
        [Fact]
        public void ReplayProxiesAmongAnArraysElementsAreUnwrappedBeforeTheDelegateMakesIt()
        {
            ReplayTestConnection inner = new ReplayTestConnection();
            ReplayTestConnection delegateConnection = new ReplayTestConnection();
            ProxyConnection connection = Replay.Connection(delegateConnection);

            Assert.Null(connection.createArrayOf("T", new object[] { Replay.Connection(inner), "x" }));

            Assert.Equal(new object[] { inner, "x" }, delegateConnection.ArrayElements);
        }
    }
}
