/*
 * Each test builds a Session: a replay connection whose failover manager is a
 * ReconnectingFailoverManager, which hands back NewConnection instead of opening one. The Session
 * also holds a SELECT statement whose delegate reports checksum 77, and the statement's result
 * set, already moved on once. The next call to next() then meets the outage planted on the result
 * set. Afterwards the tests read the manager's lifecycle, history and reason, and whether
 * NewConnection was aborted, to tell a finished replay from a failed one. The last test works on a
 * FailoverManagerImpl directly, with no connection.
 */
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;
using Lifecycle = oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle;
using SqlKind = oracle.jdbc.@internal.OracleStatement.SqlKind;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The replay after an outage, on a new connection that the test hands the failover manager in place of one from
    /// the driver (no server here): the recorded calls run again through their proxies (a query at the SCN it first
    /// read at, the result set's next() checked against its recorded checksum), the failed call last, whose result
    /// the caller gets instead of the error. A checksum that differs (386) or a replayed call that fails ends the
    /// replay: the new connection is killed on a worker thread and the caller gets the outage error with the reason.
    /// </summary>
    public class ReplayFailoverTests
    {
        private sealed class Session
        {
            public readonly ReplayTestConnection NewConnection = new ReplayTestConnection();

            public readonly ProxyConnection Connection = Replay.Connection(new ReplayTestConnection());

            public readonly ReplayTestStatement Statement;

            public readonly ResultSetProxy Rows;

            public readonly java.sql.SQLRecoverableException Outage = new java.sql.SQLRecoverableException("lost");

            public Session()
            {
                // The manager is replaced first because the statement below is handed
                // Connection.getFailoverManager() when it is built. In the other order it would
                // get the old manager.
                Connection.setFailoverManager(new ReconnectingFailoverManager(Connection, NewConnection));
                Statement = new ReplayTestStatement(new ReplayTestStatementDelegate { Kind = SqlKind.SELECT, Checksum = 77 }, Connection, Connection.getFailoverManager());
                Rows = (ResultSetProxy)Statement.executeQuery("SELECT * FROM T");
                // This first next() runs before the outage is planted, so it is recorded as
                // completed and is replayed later.
                Assert.True(Rows.next());
                ((ReplayTestResultSet)Rows._getDelegate_()).Outage = Outage;
            }
        }

        [Fact]
        public void AnOutageIsReplayedOnANewConnectionAndTheCallerGetsTheResult()
        {
            Session session = new Session();
            FailoverManagerImpl manager = session.Connection.getFailoverManager();
            ReplayTestResultSet before = (ReplayTestResultSet)session.Rows._getDelegate_();

            // The planted outage makes this next() fail. The replay runs executeQuery and the
            // first next() on NewConnection, then the failed next(), and its true is returned to
            // the caller instead of the error.
            Assert.True(session.Rows.next());

            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, manager.getReplayLifecycle());
            Assert.Same(session.NewConnection, session.Connection._getDelegate_());
            // Two executions are the original query and its replay, and the replay runs at SCN 42,
            // the one recorded for the first read.
            Assert.Equal(2, session.Statement.Delegate.Executions);
            Assert.Equal(42L, session.Statement.Delegate.SnapshotScn);
            Assert.NotSame(before, session.Rows._getDelegate_());
            FailoverManagerImpl.CallHistoryEntry[] history = Replay.History(manager);
            Assert.Equal(new[] { "executeQuery", "next", "next" }, System.Array.ConvertAll(history, entry => entry.method.getName()));
            Assert.All(history, entry => Assert.Equal("completed", entry.callStatus));
            Assert.Equal(java.lang.Boolean.TRUE, history[2].result);
            // After the replay the statement no longer holds a replayed entry, but it keeps the
            // outage as originalError.
            Assert.Null(session.Statement.replayedEntry);
            Assert.Same(session.Outage, session.Statement.originalError);
            Assert.False(session.NewConnection.Aborted.IsSet);
        }

        [Fact]
        public void AChecksumMismatchFailsTheReplayAndKillsTheNewConnection()
        {
            Session session = new Session();
            // Set after the first run, 78 makes the replayed query's checksum differ from the
            // recorded 77.
            session.Statement.Delegate.Checksum = 78;

            Assert.Same(session.Outage, Assert.Throws<java.sql.SQLRecoverableException>(() => session.Rows.next()));

            FailoverManagerImpl manager = session.Connection.getFailoverManager();
            Assert.Equal(Lifecycle.INTERNALLY_FAILED, manager.getReplayLifecycle());
            java.sql.SQLException reason = session.Outage.getNextException();
            // The reason carries 386 and wraps the outage as its inner exception, and it is
            // chained onto the outage the caller gets.
            Assert.Equal(386, reason.getErrorCode());
            Assert.Equal("Replay failed because of checksum mismatch", reason.getMessage());
            Assert.Same(session.Outage, reason.InnerException);
            // The abort runs on a worker thread, so the test waits up to ten seconds for it and
            // then checks the thread's name.
            Assert.True(session.NewConnection.Aborted.Wait(10000));
            Assert.Equal("OJDBC-AC-WORKER-THREAD", session.NewConnection.AbortThread);
        }

        [Fact]
        public void AReplayedCallThatFailsWhereItHadSucceededFailsTheReplay()
        {
            Session session = new Session();
            java.sql.SQLException gone = new java.sql.SQLException("ORA-00942: table or view does not exist");
            // The replayed executeQuery now throws, and that very error is chained as the reason.
            session.Statement.Delegate.Outage = gone;

            Assert.Same(session.Outage, Assert.Throws<java.sql.SQLRecoverableException>(() => session.Rows.next()));

            Assert.Same(gone, session.Outage.getNextException());
            Assert.Equal(Lifecycle.INTERNALLY_FAILED, session.Connection.getFailoverManager().getReplayLifecycle());
            Assert.True(session.NewConnection.Aborted.Wait(10000));
        }

        [Fact]
        public void AQuerysChecksumIsTakenWhenTheNextCallStarts()
        {
            Session session = new Session();
            session.Statement.Delegate.Checksum = 78;

            // The entry keeps 77 although the delegate now reports 78, because the checksum was
            // read when the first next() started, before the change.
            Assert.Equal(77L, Replay.History(session.Connection.getFailoverManager())[0].checksum);
        }

        [Fact]
        public void SwitchingReplayOffKeepsTheHistoryAndFailingItThrowsTheReason()
        {
            // A manager with no connection is enough to record calls and to switch replay off or
            // fail it.
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            ReplayTestStatement statement = new ReplayTestStatement(new ReplayTestStatementDelegate(), null, manager);
            statement.execute("SELECT 1 FROM DUAL");

            // Switching replay off internally keeps the single recorded execute.
            manager.disableReplayInternal(ReplayTestStatement.Execute, 372, "Replay disabled because of nonreplayable call", null);

            Assert.Single(Replay.History(manager));
            java.sql.SQLException original = new java.sql.SQLRecoverableException("lost");
            // Failing the replay throws a new SQLException carrying the given code, with the
            // original error as its inner exception.
            java.sql.SQLException thrown = Assert.Throws<java.sql.SQLException>(() => manager.disableReplayAndThrowException(ReplayTestStatement.Execute, 386, "Replay failed because of checksum mismatch", original));
            Assert.Equal(386, thrown.getErrorCode());
            Assert.Same(original, thrown.InnerException);
        }
    }
}
