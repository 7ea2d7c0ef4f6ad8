/*
 * Drives ResultSetProxy objects obtained from a ReplayTestStatement's executeQuery, so each result
 * set shares the manager its statement was built with. Query builds a fresh manager, delegate and
 * statement on every call and hands the statement and manager back through out parameters. That
 * lets a test change the delegate after the query has already run. Some tests call next and close
 * as a user would; others call hooks such as preForRowUpdates or onErrorForLast directly and then
 * read the manager's lifecycle and disabled reason.
 */
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;
using Lifecycle = oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle;
using SqlKind = oracle.jdbc.@internal.OracleStatement.SqlKind;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The result-set replay proxy (ResultSetProxy, made by the factory for a statement proxy's query) with
    /// NonTxnReplayableResultSet's hooks: each next() is recorded with the checksum of the statement's data (0 when it
    /// cannot be read); close purges the result set's history when its statement allows; row and stream updates
    /// switch replay off (371), as does an outage during last() (372).
    /// </summary>
    public class ReplayResultSetTests
    {
        private static ResultSetProxy Query(SqlKind kind, out ReplayTestStatement statement, out FailoverManagerImpl manager)
        {
            manager = new FailoverManagerImpl(null);
            // The delegate reports checksum 77, which each recorded next is expected to carry.
            statement = new ReplayTestStatement(new ReplayTestStatementDelegate { Kind = kind, Checksum = 77 }, null, manager);
            return (ResultSetProxy)statement.executeQuery("SELECT * FROM T");
        }

        [Fact]
        public void EachNextIsRecordedWithTheChecksumOfTheStatementsData()
        {
            ResultSetProxy rows = Query(SqlKind.SELECT, out ReplayTestStatement statement, out FailoverManagerImpl manager);

            Assert.True(rows.next());
            Assert.True(rows.next());
            Assert.True(rows.next());
            // Three rows, then false; the fourth next, which finds no row, is recorded as well.
            Assert.False(rows.next());

            Assert.Same(statement, rows.getStatement());
            // Replay.Own gives this proxy's entries; entries with no method are skipped before
            // filtering by name.
            var entries = Replay.Own(rows).FindAll(entry => entry.method != null && entry.method.getName() == "next");
            Assert.Equal(4, entries.Count);
            Assert.All(entries, entry => Assert.Equal("completed", entry.callStatus));
            Assert.All(entries, entry => Assert.Equal(77L, entry.checksum));
            // Each next entry has SCN -1 and its own boolean result, in call order.
            Assert.All(entries, entry => Assert.Equal(-1L, entry.scn));
            Assert.Equal(new object[] { java.lang.Boolean.TRUE, java.lang.Boolean.TRUE, java.lang.Boolean.TRUE, java.lang.Boolean.FALSE }, entries.ConvertAll(entry => entry.result).ToArray());
            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, manager.getReplayLifecycle());
        }

        [Fact]
        public void ANextWhoseChecksumCannotBeReadIsRecordedUnchecked()
        {
            ResultSetProxy rows = Query(SqlKind.SELECT, out ReplayTestStatement statement, out FailoverManagerImpl manager);
            // The error is set after the query, so only the next call's checksum read fails, and
            // that entry gets checksum 0 instead of 77.
            statement.Delegate.ChecksumError = new java.sql.SQLException("no checksum");

            Assert.True(rows.next());

            Assert.Equal(0L, Replay.Own(rows)[0].checksum);
        }

        [Fact]
        public void ClosingPurgesTheResultSetsHistoryWhenItsStatementAllows()
        {
            ResultSetProxy rows = Query(SqlKind.SELECT, out _, out FailoverManagerImpl manager);
            // On close, the SELECT FOR UPDATE result set keeps its entries in the history while
            // the plain SELECT's are purged; both proxies end marked isClosedAndNoReplay.
            ResultSetProxy locked = Query(SqlKind.SELECT_FOR_UPDATE, out _, out FailoverManagerImpl lockedManager);
            rows.next();
            locked.next();

            rows.close();
            locked.close();

            Assert.Empty(Replay.Own(rows));
            Assert.DoesNotContain(Replay.History(manager), entry => entry.jdbcProxy == rows);
            Assert.True(rows.isClosedAndNoReplay);
            Assert.Contains(Replay.History(lockedManager), entry => entry.jdbcProxy == locked);
            Assert.True(locked.isClosedAndNoReplay);
        }

        [Fact]
        public void RowAndStreamUpdatesSwitchReplayOff()
        {
            ResultSetProxy rows = Query(SqlKind.SELECT, out _, out FailoverManagerImpl manager);
            ResultSetProxy streamed = Query(SqlKind.SELECT, out _, out FailoverManagerImpl streamManager);
            java.lang.reflect.Method method = Replay.Method<ReplayTestResultSet>("next");

            // The hooks are called directly, with next's Method as the call; each hook gets its
            // own manager, so each 371 can only come from that hook.
            rows.preForRowUpdates(method, rows);
            streamed.preForUpdateStreams(method, streamed, "C", null);

            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, manager.getReplayLifecycle());
            Assert.Equal(371, manager.replayDisabledReason.getErrorCode());
            Assert.Equal("Replay disabled because of active transaction", manager.replayDisabledReason.getMessage());
            Assert.Equal(371, streamManager.replayDisabledReason.getErrorCode());
        }

        [Fact]
        public void AnOutageDuringLastSwitchesReplayOffAndReachesTheCaller()
        {
            ResultSetProxy rows = Query(SqlKind.SELECT, out _, out FailoverManagerImpl manager);
            ResultSetProxy closed = Query(SqlKind.SELECT, out _, out FailoverManagerImpl closedManager);
            java.lang.reflect.Method last = Replay.Method<ReplayTestResultSet>("next");
            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            // This result set is closed before the error, so its manager stays
            // ENABLED_NOT_REPLAYING while the open one switches off with 372; both rethrow the
            // same outage.
            closed.close();

            // Assert.Throws matches the exact type, so the hook rethrows the
            // SQLRecoverableException itself, not a wrapper.
            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => rows.onErrorForLast(last, outage)));
            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => closed.onErrorForLast(last, outage)));

            Assert.Equal(372, manager.replayDisabledReason.getErrorCode());
            Assert.Equal("Replay disabled because of nonreplayable call", manager.replayDisabledReason.getMessage());
            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, closedManager.getReplayLifecycle());
        }
    }
}
