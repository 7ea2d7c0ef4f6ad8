/*
 * Exercises the replay hooks that LOB and value proxies inherit, using small hand-written
 * subclasses whose delegate and creator are null. Each subclass gets a fresh FailoverManagerImpl
 * attached through With. A test then calls either a proxy method or a hook such as postForAll
 * directly. It reads back what the manager kept: its entries via Replay.History, its lifecycle,
 * and the code and message of replayDisabledReason. Within one call, the same cached reflection
 * Method is passed to the pre hook, to postForAll and to the error hook. One theory repeats a
 * single check over eight proxy types, and one test takes its manager from a connection proxy
 * instead of constructing one.
 */
using System.Collections.Generic;
using java.lang.reflect;
using oracle.jdbc.replay.driver;
using Xunit;
using Lifecycle = oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The replay proxies of LOBs and other values: calls on them are recorded; a write to a BLOB, CLOB or NCLOB
    /// (setBytes, setString, truncate) switches replay off (371) before it runs, a call on a savepoint or SQL output
    /// (NonTxnReplayableOthers) on every call (372); a replay proxy they return shares their failover manager (not so
    /// for the others), and a struct's or opaque value's connection is the manager's connection proxy. Each test
    /// class below stands in for the proxy the generator would make from the replay class.
    /// </summary>
    public class ReplayLobAndValueTests
    {
        /// <summary>
        /// Long, Int and String are java.lang.Class objects for primitive long, primitive int and
        /// java.lang.String, passed as parameter types to Replay.Method; inside this class the name
        /// String means this field, so C# strings are written with the keyword string.
        /// </summary>
        private static readonly java.lang.Class Long = java.lang.Long.TYPE;

        private static readonly java.lang.Class Int = java.lang.Integer.TYPE;

        private static readonly java.lang.Class String = ikvm.@internal.ClassLiteral<java.lang.String>.Value;

        /// <summary>
        /// Blob's write runs between preForBlobWrites and postForAll and logs to Written, and its
        /// read returns a zero-filled array of the asked length, so a test can tell both whether
        /// the body ran and what the hooks recorded.
        /// </summary>
        private sealed class Blob : NonTxnReplayableBlob
        {
            /// <summary>
            /// Looked up once and handed to every hook of its call; the theory further down also
            /// reuses GetBytes as the call identity for other proxy types.
            /// </summary>
            public static readonly Method SetBytes = Replay.Method<Blob>("setBytes", Long, ikvm.@internal.ClassLiteral<byte[]>.Value);

            public static readonly Method GetBytes = Replay.Method<Blob>("getBytes", Long, Int);

            public readonly List<string> Written = new List<string>();

            /// <summary>
            /// A null delegate and creator mean no real LOB sits behind the proxy, and setDelegate
            /// ignores what it is given.
            /// </summary>
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;

            public void setBytes(long pos, byte[] bytes)
            {
                try
                {
                    // The write hook runs before the body; in the first test it switches replay
                    // off with 371, yet the body still runs afterwards.
                    preForBlobWrites(SetBytes, this, java.lang.Long.valueOf(pos), bytes);
                    Written.Add("setBytes");
                    postForAll(SetBytes);
                }
                catch (java.sql.SQLException e)
                {
                    // Only java.sql.SQLException is caught here, so other exceptions from the
                    // hooks reach the caller.
                    onErrorVoidForAll(SetBytes, e);
                }
            }

            public byte[] getBytes(long pos, int length)
            {
                try
                {
                    preForAll(GetBytes, this, java.lang.Long.valueOf(pos), java.lang.Integer.valueOf(length));
                    // The result is a new zeroed array of the requested length, so getBytes(1, 4)
                    // yields four bytes; postForAll sees it before it is returned.
                    return (byte[])postForAll(GetBytes, new byte[length]);
                }
                catch (java.sql.SQLException e)
                {
                    // On failure the error hook's result also goes through postForAll, so both
                    // outcomes leave by the same hook.
                    return (byte[])postForAll(GetBytes, onErrorForAll(GetBytes, e));
                }
            }
        }

        private sealed class Clob : NonTxnReplayableClob
        {
            public static readonly Method SetString = Replay.Method<Clob>("setString", Long, String);

            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;

            public int setString(long pos, string text)
            {
                preForClobWrites(SetString, this, java.lang.Long.valueOf(pos), text);
                // The count is text.Length boxed as java.lang.Integer for postForAll and unboxed
                // afterwards; for "abc" it is 3. There is no try here, so any exception from the
                // hooks reaches the caller.
                return ((java.lang.Integer)postForAll(SetString, java.lang.Integer.valueOf(text.Length))).intValue();
            }
        }

        /// <summary>
        /// NClob uses preForClobWrites just as Clob does, so its write gives the same 371 reason in
        /// the second test.
        /// </summary>
        private sealed class NClob : NonTxnReplayableNClob
        {
            public static readonly Method SetString = Replay.Method<NClob>("setString", Long, String);

            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;

            public int setString(long pos, string text)
            {
                preForClobWrites(SetString, this, java.lang.Long.valueOf(pos), text);
                return ((java.lang.Integer)postForAll(SetString, java.lang.Integer.valueOf(text.Length))).intValue();
            }
        }

        private sealed class Bfile : NonTxnReplayableBfile
        {
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;
        }

        private sealed class Array : NonTxnReplayableArray
        {
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;

            /// <summary>
            /// The four getResultSet overloads throw NotSupportedException; no test here calls
            /// them.
            /// </summary>
            public override java.sql.ResultSet getResultSet() => throw new System.NotSupportedException();

            public override java.sql.ResultSet getResultSet(long index, int count) => throw new System.NotSupportedException();

            public override java.sql.ResultSet getResultSet(long index, int count, java.util.Map map) => throw new System.NotSupportedException();

            public override java.sql.ResultSet getResultSet(java.util.Map map) => throw new System.NotSupportedException();
        }

        private sealed class Ref : NonTxnReplayableRef
        {
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;
        }

        private sealed class Struct : NonTxnReplayableStruct
        {
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;
        }

        private sealed class Opaque : NonTxnReplayableOpaque
        {
            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;
        }

        /// <summary>
        /// Its getSavepointName goes through preForAll and returns "SP1"; the last test shows this
        /// call switches replay off with 372 and leaves no history entry.
        /// </summary>
        private sealed class Savepoint : NonTxnReplayableOthers
        {
            public static readonly Method GetSavepointName = Replay.Method<Savepoint>("getSavepointName");

            protected internal override object getDelegate() => null;

            protected internal override void setDelegate(object obj)
            {
            }

            protected internal override object getCreator() => null;

            public string getSavepointName()
            {
                preForAll(GetSavepointName, this);
                return (string)postForAll(GetSavepointName, "SP1");
            }
        }

        /// <summary>
        /// Sets the manager and returns the same proxy, so a test can build, attach and call in one
        /// expression while keeping the proxy's own type.
        /// </summary>
        private static T With<T>(T proxy, FailoverManagerImpl manager) where T : NonTxnReplayableBase
        {
            proxy.setFailoverManager(manager);
            return proxy;
        }

        [Fact]
        public void ABlobReadIsRecordedAndAWriteSwitchesReplayOffBeforeItRuns()
        {
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            Blob blob = With(new Blob(), manager);

            // The read comes before the write, and afterwards the history holds only the read: the
            // write adds no entry.
            Assert.Equal(4, blob.getBytes(1, 4).Length);
            blob.setBytes(1, new byte[] { 1 });

            FailoverManagerImpl.CallHistoryEntry read = Assert.Single(Replay.History(manager));
            Assert.Equal("getBytes", read.method.getName());
            Assert.Equal("completed", read.callStatus);
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, manager.getReplayLifecycle());
            Assert.Equal(371, manager.replayDisabledReason.getErrorCode());
            Assert.Equal("Replay disabled because of active transaction", manager.replayDisabledReason.getMessage());
            // Written shows that the write body still ran after its own hook had switched replay
            // off.
            Assert.Equal(new[] { "setBytes" }, blob.Written);
        }

        [Fact]
        public void ClobAndNClobWritesSwitchReplayOff()
        {
            FailoverManagerImpl clobManager = new FailoverManagerImpl(null);
            // Each write gets its own manager, so each disabled reason can come only from that one
            // write.
            FailoverManagerImpl nclobManager = new FailoverManagerImpl(null);

            Assert.Equal(3, With(new Clob(), clobManager).setString(1, "abc"));
            Assert.Equal(3, With(new NClob(), nclobManager).setString(1, "abc"));

            Assert.Equal(371, clobManager.replayDisabledReason.getErrorCode());
            Assert.Equal(371, nclobManager.replayDisabledReason.getErrorCode());
            Assert.Equal(Lifecycle.INTERNALLY_DISABLED, nclobManager.getReplayLifecycle());
        }

        [Fact]
        public void AWriteOnceReplayIsOffKeepsTheFirstReason()
        {
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            // Replay is already off with 372 before the write, and the write's hook leaves that
            // reason in place rather than replacing it with 371.
            manager.disableReplayInternal(null, 372, "Replay disabled because of nonreplayable call", null);

            With(new Blob(), manager).setBytes(1, new byte[] { 1 });

            Assert.Equal(372, manager.replayDisabledReason.getErrorCode());
        }

        [Fact]
        public void AWriteOnABlobWithoutManagerFailsOnTheManager()
        {
            // With no manager attached, the write hook throws NullReferenceException, which the
            // SQLException catch in setBytes lets through.
            Assert.Throws<System.NullReferenceException>(() => new Blob().setBytes(1, new byte[] { 1 }));
        }

        /// <summary>
        /// Each row builds a new proxy. Savepoint is left out because its results keep no manager,
        /// as the last test checks.
        /// </summary>
        public static IEnumerable<object[]> HandingOnProxies()
        {
            yield return new object[] { new Bfile() };
            yield return new object[] { new Blob() };
            yield return new object[] { new Clob() };
            yield return new object[] { new NClob() };
            yield return new object[] { new Array() };
            yield return new object[] { new Ref() };
            yield return new object[] { new Struct() };
            yield return new object[] { new Opaque() };
        }

        [Theory]
        [MemberData(nameof(HandingOnProxies))]
        public void AReplayProxyTheyReturnSharesTheirManager(NonTxnReplayableBase proxy)
        {
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            proxy.setFailoverManager(manager);
            Blob returned = new Blob();

            // postForAll hands back the very object it was given as the result and, as the next
            // assertion shows, gives that Blob the calling proxy's manager.
            Assert.Same(returned, proxy.postForAll(Blob.GetBytes, returned));

            Assert.Same(manager, returned.getFailoverManager());
        }

        [Fact]
        public void AStructsOrOpaqueValuesConnectionIsTheManagersConnectionProxy()
        {
            // Here the manager comes from a connection proxy built by Replay.Connection, so
            // getJavaSqlConnection on Struct and Opaque can be compared with that same proxy.
            oracle.jdbc.proxy.ProxyConnection connection = Replay.Connection(new ReplayTestConnection());
            FailoverManagerImpl manager = connection.getFailoverManager();

            Assert.Same(connection, With(new Struct(), manager).getJavaSqlConnection());
            Assert.Same(connection, With(new Opaque(), manager).getJavaSqlConnection());
        }

        [Fact]
        public void EveryCallOnASavepointSwitchesReplayOffAndItsResultsKeepNoManager()
        {
            FailoverManagerImpl manager = new FailoverManagerImpl(null);
            Savepoint savepoint = With(new Savepoint(), manager);
            Blob returned = new Blob();

            Assert.Equal("SP1", savepoint.getSavepointName());
            // A Blob passed as the result of a savepoint call; afterwards it has no manager,
            // unlike the same step in the theory above.
            savepoint.postForAll(Savepoint.GetSavepointName, returned);

            Assert.Equal(372, manager.replayDisabledReason.getErrorCode());
            Assert.Equal("Replay disabled because of nonreplayable call", manager.replayDisabledReason.getMessage());
            Assert.Empty(Replay.History(manager));
            Assert.Null(returned.getFailoverManager());
            // Without a manager the call goes ahead; only the log says replay could not be switched off.
            Assert.Equal("SP1", new Savepoint().getSavepointName());
        }
    }
}
