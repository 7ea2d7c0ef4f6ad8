using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ikvm.@internal;
using oracle.jdbc.proxy;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ConnectionProxy, the replay proxy of an oracle.jdbc.OracleConnection, as the proxy factory makes it for the
    /// delegate the caller hands in: each call runs the pre hook (which starts the call's entry in the proxy's failover
    /// manager), the delegate, then the post hook (which completes the entry with the result); a SQLException goes
    /// through the error hook (which marks the entry failed) to the caller. Arguments that are proxies reach the
    /// delegate unwrapped, results are wrapped as the method's ProxyResult policy says, and setDelegate tells the
    /// factory before it checks the new delegate's type.
    /// </summary>
    public class ConnectionProxyTests
    {
        private static ConnectionProxy Wrap(ProxyTestFake fake)
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ClassLiteral<NonTxnReplayableConnection>.Value);
            return Assert.IsType<ConnectionProxy>(factory.proxyFor(fake));
        }

        private static FailoverManagerImpl.CallHistoryEntry[] History(NonTxnReplayableBase proxy) => proxy.getFailoverManager().getCallHistory();

        [Fact]
        public void EachCallGoesThroughThePreHookTheDelegateAndThePostHook()
        {
            ProxyTestFake fake = ProxyTestFake.Of<oracle.jdbc.OracleConnection>().Answer("getCatalog", "CAT").Answer("getHoldability", 2);
            ConnectionProxy connection = Wrap(fake);

            Assert.Equal("CAT", connection.getCatalog());
            connection.setTransactionIsolation(8);
            Assert.Equal(2, connection.getHoldability());

            Assert.Equal(new[] { "getCatalog()", "setTransactionIsolation(8)", "getHoldability()" }, fake.Calls);
            FailoverManagerImpl.CallHistoryEntry[] history = History(connection);
            Assert.Equal(new[] { "getCatalog", "setTransactionIsolation", "getHoldability" }, history.Select(entry => entry.method.getName()));
            Assert.All(history, entry => Assert.Equal("completed", entry.callStatus));
            Assert.All(history, entry => Assert.Same(ClassLiteral<java.sql.Connection>.Value, entry.method.getDeclaringClass()));
            Assert.Equal(new object[] { java.lang.Integer.valueOf(8) }, history[1].args);
            // The hooks see primitive results as Java boxes.
            Assert.Equal(new object[] { "CAT", null, java.lang.Integer.valueOf(2) }, history.Select(entry => entry.result));
        }

        [Fact]
        public void ASQLExceptionGoesThroughTheErrorHookToTheCaller()
        {
            java.sql.SQLException error = new java.sql.SQLException("no catalog", "42000", 904);
            java.sql.SQLException voidError = new java.sql.SQLException("read only", "25006", 16000);
            ConnectionProxy connection = Wrap(ProxyTestFake.Of<oracle.jdbc.OracleConnection>().Answer("getCatalog", error).Answer("setCatalog", voidError));

            Assert.Same(error, Assert.Throws<java.sql.SQLException>(() => connection.getCatalog()));
            Assert.Same(voidError, Assert.Throws<java.sql.SQLException>(() => connection.setCatalog("C")));

            FailoverManagerImpl.CallHistoryEntry[] history = History(connection);
            Assert.All(history, entry => Assert.Equal("failed", entry.callStatus));
            Assert.Equal(new[] { error, voidError }, history.Select(entry => entry.callException));
        }

        [Fact]
        public void ArgumentsThatAreProxiesReachTheDelegateUnwrapped()
        {
            ProxyTestFake fake = ProxyTestFake.Of<oracle.jdbc.OracleConnection>();
            ProxyTestFake other = ProxyTestFake.Of<oracle.jdbc.OracleConnection>();
            ConnectionProxy connection = Wrap(fake);
            ConnectionProxy otherProxy = Wrap(other);

            connection.setWrapper(otherProxy);
            connection.putDescriptor("T", otherProxy);

            Assert.Same(other, fake.Arguments[0][0]);
            Assert.Same(other, fake.Arguments[1][1]);
            // The hooks get the arguments as the caller gave them.
            Assert.Same(otherProxy, History(connection)[0].args[0]);
        }

        [Fact]
        public void AResultIsWrappedAsItsPolicySays()
        {
            OracleTestConnection physical = new OracleTestConnection();
            ConnectionProxy connection = Wrap(ProxyTestFake.Of<oracle.jdbc.OracleConnection>().Answer("physicalConnectionWithin", physical));

            // CACHE: the proxy of the physical connection is made once, by this proxy, and then found in its cache.
            ProxyConnection within = Assert.IsType<ProxyConnection>(connection.physicalConnectionWithin());
            Assert.Same(within, connection.physicalConnectionWithin());
            Assert.Same(physical, within._getDelegate_());
            Assert.Same(connection, within.getCreator());
            Assert.Same(connection.getFailoverManager(), within.getFailoverManager());
            // MANUAL: unwrap gives the delegate itself.
            Assert.Same(connection._getDelegate_(), connection.unwrap());
        }

        [Fact]
        public void SetDelegateTellsTheFactoryBeforeItRejectsAnotherType()
        {
            OracleTestConnection physical = new OracleTestConnection();
            ProxyTestFake fake = ProxyTestFake.Of<oracle.jdbc.OracleConnection>().Answer("physicalConnectionWithin", physical);
            ConnectionProxy connection = Wrap(fake);
            ProxyConnection within = (ProxyConnection)connection.physicalConnectionWithin();

            Assert.Throws<java.lang.IncompatibleClassChangeError>(() => within.setDelegate(new java.lang.Object()));
            Assert.Throws<java.lang.IncompatibleClassChangeError>(() => connection.setDelegate(ProxyTestFake.Of<java.sql.Connection>()));

            Assert.Same(physical, within._getDelegate_());
            Assert.Same(fake, connection._getDelegate_());
            // The cache already keys the proxy by the rejected object, so the physical connection gets a new proxy.
            Assert.NotSame(within, connection.physicalConnectionWithin());
            connection.setDelegate(null);
            Assert.Null(connection._getDelegate_());
        }
    }

    /// <summary>
    /// A delegate for the proxy tests: an object of the interface T that records each call (name and arguments) and
    /// answers it with the value set for the method's name (a SQLException set is thrown), else the return type's
    /// default.
    /// </summary>
    public class ProxyTestFake : DispatchProxy
    {
        private readonly Dictionary<string, object> answers = new Dictionary<string, object>();

        public readonly List<string> Calls = new List<string>();

        public readonly List<object[]> Arguments = new List<object[]>();

        public static ProxyTestFake Of<T>() where T : class => (ProxyTestFake)(object)Create<T, ProxyTestFake>();

        public ProxyTestFake Answer(string method, object value)
        {
            answers[method] = value;
            return this;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Calls.Add(targetMethod.Name + "(" + string.Join(", ", args) + ")");
            Arguments.Add(args);
            if (answers.TryGetValue(targetMethod.Name, out object answer))
            {
                if (answer is java.sql.SQLException error)
                {
                    throw error;
                }
                return answer;
            }
            return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? System.Activator.CreateInstance(targetMethod.ReturnType) : null;
        }
    }
}
