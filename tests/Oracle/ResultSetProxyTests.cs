using System.Linq;
using ikvm.@internal;
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ResultSetProxy, the replay proxy of an oracle.jdbc.OracleResultSet, made by the proxy factory for the result set
    /// a statement's proxy hands in: the getters go through the hooks to the delegate, a SQLException through the
    /// error hook to the caller; getStatement gives the creator. Its setDelegate casts, so another type fails with
    /// InvalidCastException (the connection proxies throw IncompatibleClassChangeError instead).
    /// </summary>
    public class ResultSetProxyTests
    {
        // The creator is a statement's replay proxy (the replay tests' one), whose failover manager the result set shares.
        private static ResultSetProxy Wrap(ProxyTestFake rows, out ReplayTestStatement statement)
        {
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            statement = new ReplayTestStatement(new ReplayTestStatementDelegate { Kind = oracle.jdbc.@internal.OracleStatement.SqlKind.SELECT }, null, manager);
            ProxyFactory factory = ProxyFactory.createProxyFactory(ClassLiteral<NonTxnReplayableResultSet>.Value);
            ResultSetProxy proxy = Assert.IsType<ResultSetProxy>(factory.proxyFor(rows, statement));
            proxy.setFailoverManager(manager);
            return proxy;
        }

        [Fact]
        public void EachGetterGoesThroughTheHooksToTheDelegate()
        {
            java.sql.Timestamp start = new java.sql.Timestamp(0);
            ProxyTestFake rows = ProxyTestFake.Of<oracle.jdbc.OracleResultSet>().Answer("getString", "Task 1").Answer("getInt", 7).Answer("getTimestamp", start).Answer("getObject", java.lang.Integer.valueOf(9));
            ResultSetProxy proxy = Wrap(rows, out ReplayTestStatement statement);

            Assert.Equal("Task 1", proxy.getString("NAME"));
            Assert.Equal(7, proxy.getInt("ID"));
            Assert.Same(start, proxy.getTimestamp("START"));
            Assert.Equal(java.lang.Integer.valueOf(9), proxy.getObject(3));
            Assert.Same(statement, proxy.getStatement());

            Assert.Equal(new[] { "getString(NAME)", "getInt(ID)", "getTimestamp(START)", "getObject(3)" }, rows.Calls);
            FailoverManagerImpl.CallHistoryEntry[] history = proxy.getFailoverManager().getCallHistory();
            Assert.Equal(new[] { "getString", "getInt", "getTimestamp", "getObject", "getStatement" }, history.Select(entry => entry.method.getName()));
            Assert.Equal(new object[] { "Task 1", java.lang.Integer.valueOf(7), start, java.lang.Integer.valueOf(9), statement }, history.Select(entry => entry.result));
        }

        [Fact]
        public void ASQLExceptionGoesThroughTheErrorHookToTheCaller()
        {
            java.sql.SQLException error = new java.sql.SQLException("invalid column name", "42000", 17006);
            ResultSetProxy proxy = Wrap(ProxyTestFake.Of<oracle.jdbc.OracleResultSet>().Answer("getInt", error), out _);

            Assert.Same(error, Assert.Throws<java.sql.SQLException>(() => proxy.getInt("NOPE")));

            FailoverManagerImpl.CallHistoryEntry entry = Assert.Single(proxy.getFailoverManager().getCallHistory());
            Assert.Equal("failed", entry.callStatus);
            Assert.Same(error, entry.callException);
        }

        [Fact]
        public void SetDelegateCastsTheNewDelegate()
        {
            ProxyTestFake rows = ProxyTestFake.Of<oracle.jdbc.OracleResultSet>();
            ResultSetProxy proxy = Wrap(rows, out _);

            Assert.Throws<System.InvalidCastException>(() => proxy.setDelegate(ProxyTestFake.Of<java.sql.ResultSet>()));

            Assert.Same(rows, proxy._getDelegate_());
        }
    }
}
