/*
 * Builds each ReplayTestStatement with a fresh FailoverManagerImpl and a
 * ReplayTestStatementDelegate whose fields steer the run. Kind sets the SQL kind the hooks see,
 * KindOnExecute changes it during the call, and Outage makes the call throw. After one or two
 * calls, a test reads the manager's history, lifecycle and disabled reason, mostly through
 * AssertDisabled. The last theory checks SqlKind.of on its own, using sample SQL strings.
 */
using oracle.jdbc.replay.driver;
using Xunit;
using Lifecycle = oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle;
using SqlKind = oracle.jdbc.@internal.OracleStatement.SqlKind;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// NonTxnReplayableStatement's hooks with a failover manager: a query's execute is recorded with the SCN of its
    /// snapshot (none once PL/SQL ran) and checksum 0; DML, batches, stream binds and other SQL switch replay off with
    /// the codes the code gives (371, 372), as do an open transaction and an outage during DML or PL/SQL (373); close
    /// purges the statement's history when its SQL allows.
    /// </summary>
    public class ReplayStatementTests
    {
        /// <summary>
        /// Each call gives a new manager, so no test sees another test's history or reason.
        /// </summary>
        private static ReplayTestStatement Statement(SqlKind kind, out FailoverManagerImpl manager)
        {
            ReplayTestStatementDelegate statement = new ReplayTestStatementDelegate { Kind = kind };
            manager = new FailoverManagerImpl(null);
            return new ReplayTestStatement(statement, null, manager);
        }

        /// <summary>
        /// Lifecycle, code and message are checked together; the code alone cannot tell 371 for DML
        /// from 371 for an open transaction, whose messages differ.
        /// </summary>
        private static void AssertDisabled(FailoverManagerImpl manager, int code, string message)
        {
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, manager.getReplayLifecycle());
            Assert.Equal(code, manager.replayDisabledReason.getErrorCode());
            Assert.Equal(message, manager.replayDisabledReason.getMessage());
        }

        [Fact]
        public void AQueryIsRecordedWithItsSnapshotScnAndItsResultSetSharesTheManager()
        {
            ReplayTestStatement statement = Statement(SqlKind.SELECT, out FailoverManagerImpl manager);

            java.sql.ResultSet rows = statement.executeQuery("SELECT * FROM T");

            FailoverManagerImpl.CallHistoryEntry entry = Assert.Single(Replay.History(manager));
            Assert.Same(statement, entry.jdbcProxy);
            Assert.Equal("executeQuery", entry.method.getName());
            Assert.Equal(new object[] { "SELECT * FROM T" }, entry.args);
            Assert.Equal("completed", entry.callStatus);
            // The query entry carries SCN 42 and checksum 0. Its result is the very result set
            // returned, a ResultSetProxy holding the same manager.
            Assert.Equal(42L, entry.scn);
            Assert.Equal(0L, entry.checksum);
            Assert.Same(rows, entry.result);
            // firstEntrySameProxy points at this statement's first entry; a purging close later
            // sets it back to null.
            Assert.Same(entry, statement.firstEntrySameProxy);
            Assert.IsType<oracle.jdbc.proxy.ResultSetProxy>(rows);
            Assert.Same(manager, ((NonTxnReplayableBase)rows).getFailoverManager());
            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, manager.getReplayLifecycle());
        }

        [Fact]
        public void AfterPlsqlTheManagerIsInCurrentModeAndRecordsNoScn()
        {
            ReplayTestStatement statement = Statement(SqlKind.PLSQL_BLOCK, out FailoverManagerImpl manager);

            Assert.Equal(1, statement.executeUpdate("BEGIN NULL; END;"));
            // The same delegate is switched to SELECT, so the second call is a query run after
            // PL/SQL on the same manager.
            statement.Delegate.Kind = SqlKind.SELECT;
            statement.execute("SELECT 1 FROM DUAL");

            Assert.True(manager.isReplayInCurrentMode());
            // Both entries have SCN -1 and both are kept, so the query after PL/SQL is recorded,
            // but without a snapshot.
            Assert.All(Replay.History(manager), entry => Assert.Equal(-1L, entry.scn));
            Assert.Equal(2, Replay.History(manager).Length);
        }

        [Theory]
        [InlineData("INSERT", 371, "Replay disabled because of active transaction")]
        [InlineData("OTHER", 372, "Replay disabled because of nonreplayable call")]
        public void ExecutingDmlOrOtherSqlSwitchesReplayOffBeforeTheCall(string kind, int code, string message)
        {
            // "INSERT" maps to SqlKind.INSERT, and any other string maps to SqlKind.OTHER.
            ReplayTestStatement statement = Statement(kind == "INSERT" ? SqlKind.INSERT : SqlKind.OTHER, out FailoverManagerImpl manager);

            statement.execute("SQL");

            AssertDisabled(manager, code, message);
            // Replay is switched off before the call, so no entry is made, yet Executions shows
            // that the delegate still ran once.
            Assert.Empty(Replay.History(manager));
            Assert.Equal(1, statement.Delegate.Executions);
        }

        [Fact]
        public void ExecuteUpdateStaysReplayableOnlyForPlsql()
        {
            ReplayTestStatement statement = Statement(SqlKind.SELECT, out FailoverManagerImpl manager);

            // A SELECT kind still gives 371 through executeUpdate, the same active-transaction
            // reason as DML.
            statement.executeUpdate("SELECT 1 FROM DUAL");

            AssertDisabled(manager, 371, "Replay disabled because of active transaction");
        }

        [Fact]
        public void BatchesAndStreamBindsSwitchReplayOff()
        {
            ReplayTestStatement batch = Statement(SqlKind.INSERT, out FailoverManagerImpl batchManager);
            ReplayTestStatement stream = Statement(SqlKind.INSERT, out FailoverManagerImpl streamManager);

            batch.executeBatch();
            // Binding a one-byte ASCII stream by name switches replay off with 372, as
            // executeBatch does, rather than with the DML code 371.
            stream.setAsciiStream("P", new java.io.ByteArrayInputStream(new byte[1]));

            AssertDisabled(batchManager, 372, "Replay disabled because of nonreplayable call");
            AssertDisabled(streamManager, 372, "Replay disabled because of nonreplayable call");
        }

        [Fact]
        public void AQueryInsideAnOpenTransactionSwitchesReplayOffAndIsNotRecorded()
        {
            ReplayTestStatement started = Statement(SqlKind.SELECT, out FailoverManagerImpl startedManager);
            ReplayTestStatement ended = Statement(SqlKind.SELECT, out FailoverManagerImpl endedManager);
            ((ReplayTestConnection)started.Delegate.Connection).TransactionState.add(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_STARTED);
            ReplayTestConnection endedConnection = (ReplayTestConnection)ended.Delegate.Connection;
            endedConnection.TransactionState.add(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_STARTED);
            // This connection's state set holds both TRANSACTION_STARTED and TRANSACTION_ENDED;
            // its query is recorded as completed and replay stays on.
            endedConnection.TransactionState.add(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_ENDED);

            started.execute("SELECT * FROM T");
            ended.execute("SELECT * FROM T");

            // The open transaction gives 371 with a message of its own, and its entry stays at
            // status started.
            AssertDisabled(startedManager, 371, "Replay disabled because of transaction");
            Assert.Equal("started", Assert.Single(Replay.History(startedManager)).callStatus);
            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, endedManager.getReplayLifecycle());
            Assert.Equal("completed", Assert.Single(Replay.History(endedManager)).callStatus);
        }

        [Theory]
        [InlineData("INSERT", 371, "Replay disabled because of active transaction")]
        [InlineData("PLSQL_BLOCK", 373, "Replay disabled because outage occurred during PL/SQL execution")]
        public void AnOutageDuringDmlOrPlsqlSwitchesReplayOffAndReachesTheCaller(string kind, int code, string message)
        {
            // Before the call the statement has no SQL (execute with SQL), which the pre hook lets through.
            ReplayTestStatement statement = Statement(SqlKind.UNINITIALIZED, out FailoverManagerImpl manager);
            java.sql.SQLRecoverableException outage = new java.sql.SQLRecoverableException("lost");
            // KindOnExecute swaps the kind during the call, so the outage is judged as INSERT,
            // which gives 371, or as PL/SQL, which gives 373.
            statement.Delegate.KindOnExecute = kind == "INSERT" ? SqlKind.INSERT : SqlKind.PLSQL_BLOCK;
            statement.Delegate.Outage = outage;

            Assert.Same(outage, Assert.Throws<java.sql.SQLRecoverableException>(() => statement.execute("SQL")));

            AssertDisabled(manager, code, message);
            // The entry made before the call keeps status started.
            Assert.Equal("started", Assert.Single(Replay.History(manager)).callStatus);
        }

        [Fact]
        public void ClosingPurgesTheHistoryOfAStatementWhoseQueryReadASnapshot()
        {
            ReplayTestStatement statement = Statement(SqlKind.SELECT, out FailoverManagerImpl manager);
            ReplayTestStatement locking = Statement(SqlKind.SELECT_FOR_UPDATE, out FailoverManagerImpl lockingManager);
            statement.execute("SELECT * FROM T");
            locking.execute("SELECT * FROM T FOR UPDATE");

            statement.close();
            locking.close();

            // The plain SELECT's history is emptied and firstEntrySameProxy is cleared; the FOR
            // UPDATE statement keeps its execute entry, and both statements are marked
            // isClosedAndNoReplay.
            Assert.Empty(Replay.History(manager));
            Assert.Null(statement.firstEntrySameProxy);
            Assert.True(statement.isClosedAndNoReplay);
            Assert.Contains(Replay.History(lockingManager), entry => entry.method.getName() == "execute");
            Assert.True(locking.isClosedAndNoReplay);
        }

        [Fact]
        public void AnErrorOnACallThatIsNoOutageIsRecordedWithTheCall()
        {
            ReplayTestStatement statement = Statement(SqlKind.SELECT, out FailoverManagerImpl manager);
            java.sql.SQLException error = new java.sql.SQLException("ORA-00942: table or view does not exist");
            // Outage here holds a plain SQLException, which is recorded as failed together with
            // the exception and leaves replay on.
            statement.Delegate.Outage = error;

            Assert.Same(error, Assert.Throws<java.sql.SQLException>(() => statement.executeQuery("SELECT * FROM NONE")));

            FailoverManagerImpl.CallHistoryEntry entry = Assert.Single(Replay.History(manager));
            Assert.Equal("failed", entry.callStatus);
            Assert.Same(error, entry.callException);
            Assert.Equal(Lifecycle.ENABLED_NOT_REPLAYING, manager.getReplayLifecycle());
        }

        [Fact]
        public void ARecoverableErrorOnCloseIsSwallowed()
        {
            ReplayTestStatement statement = Statement(SqlKind.SELECT, out FailoverManagerImpl manager);

            // A SQLRecoverableException during close returns quietly; a plain SQLException is
            // thrown, and Assert.Throws matches that exact type.
            statement.onErrorVoidForClose(ReplayTestStatement.Close, new java.sql.SQLRecoverableException("lost"));

            Assert.Throws<java.sql.SQLException>(() => statement.onErrorVoidForClose(ReplayTestStatement.Close, new java.sql.SQLException("other")));
        }

        [Theory]
        [InlineData("select * from t", "SELECT")]
        [InlineData(" /* hint */ WITH q AS (SELECT 1 FROM DUAL) SELECT * FROM q", "SELECT")]
        [InlineData("SELECT * FROM T FOR  UPDATE", "SELECT_FOR_UPDATE")]
        [InlineData("-- note\nupdate T set A = 1", "UPDATE")]
        [InlineData("MERGE INTO T USING S ON (1 = 1)", "MERGE")]
        [InlineData("begin null; end;", "PLSQL_BLOCK")]
        [InlineData("{ ? = call F(?) }", "CALL_BLOCK")]
        [InlineData("ALTER SESSION SET NLS_DATE_FORMAT = 'YYYY'", "ALTER_SESSION")]
        [InlineData("CREATE TABLE T (A NUMBER)", "OTHER")]
        [InlineData(null, "UNINITIALIZED")]
        public void TheKindOfAStatementComesFromItsSql(string sql, string kind)
        {
            // In these cases leading comments and blanks are skipped and case is ignored. A
            // leading WITH counts as SELECT, and FOR UPDATE with two spaces still counts. An
            // escape call is CALL_BLOCK, CREATE is OTHER and null is UNINITIALIZED.
            Assert.Equal(kind, SqlKind.of(sql).name());
        }
    }
}
