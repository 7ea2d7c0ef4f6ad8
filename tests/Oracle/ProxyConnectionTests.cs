using System.Linq;
using ikvm.@internal;
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ProxyConnection, the replay proxy of the driver's internal connection, made by the proxy factory for a driver
    /// connection (the tests' OracleTestConnection, which has the driver's base class): each call of the public and of
    /// the internal interface runs the pre hook, the delegate and the post hook, each with the Method of the interface
    /// that declares it; a SQLException of a method that declares it goes through the error hook, while one that
    /// declares none has no error hook and skips the post hook.
    /// </summary>
    public class ProxyConnectionTests
    {
        private static ProxyConnection Wrap(oracle.jdbc.@internal.OracleConnection physical)
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ClassLiteral<NonTxnReplayableConnection>.Value);
            return Assert.IsType<ProxyConnection>(factory.proxyFor(physical));
        }

        [Fact]
        public void EachCallGoesThroughThePreHookTheDelegateAndThePostHook()
        {
            ProxyConnection connection = Wrap(new OracleTestConnection { SessionTimeZone = "Europe/Paris", DatabaseTimeZone = "-08:00" });

            Assert.Equal("Europe/Paris", connection.getSessionTimeZone());
            Assert.Equal("-08:00", connection.getDatabaseTimeZone());

            FailoverManagerImpl.CallHistoryEntry[] history = connection.getFailoverManager().getCallHistory();
            Assert.Equal(new[] { "getSessionTimeZone", "getDatabaseTimeZone" }, history.Select(entry => entry.method.getName()));
            Assert.Equal(new[] { ClassLiteral<oracle.jdbc.OracleConnection>.Value, ClassLiteral<oracle.jdbc.@internal.OracleConnection>.Value }, history.Select(entry => entry.method.getDeclaringClass()));
            Assert.Equal(new object[] { "Europe/Paris", "-08:00" }, history.Select(entry => entry.result));
            Assert.All(history, entry => Assert.Equal("completed", entry.callStatus));
        }

        [Fact]
        public void ASQLExceptionGoesThroughTheErrorHookOnlyWhereTheMethodDeclaresIt()
        {
            // The driver's base connection raises the unsupported-feature error (23) for these.
            ProxyConnection connection = Wrap(new OracleTestConnection());

            Assert.Equal(23, Assert.Throws<java.sql.SQLException>(() => connection.getMaxCharSize()).getErrorCode());
            Assert.Equal(23, Assert.Throws<java.sql.SQLException>(() => connection.setStatementCacheSize(5)).getErrorCode());
            Assert.Equal(23, Assert.Throws<java.sql.SQLException>(() => connection.getDefaultFixedString()).getErrorCode());

            FailoverManagerImpl.CallHistoryEntry[] history = connection.getFailoverManager().getCallHistory();
            Assert.Equal(new[] { "failed", "failed", "started" }, history.Select(entry => entry.callStatus));
            Assert.Equal(23, history[0].callException.getErrorCode());
            Assert.Null(history[2].callException);
        }

        [Fact]
        public void SetDelegateTakesOnlyAnInternalConnection()
        {
            OracleTestConnection physical = new OracleTestConnection();
            ProxyConnection connection = Wrap(physical);

            Assert.Throws<java.lang.IncompatibleClassChangeError>(() => connection.setDelegate(ProxyTestFake.Of<oracle.jdbc.OracleConnection>()));
            Assert.Same(physical, connection._getDelegate_());

            OracleTestConnection other = new OracleTestConnection { SessionTimeZone = "UTC" };
            connection.setDelegate(other);
            Assert.Equal("UTC", connection.getSessionTimeZone());
        }
    }
}
