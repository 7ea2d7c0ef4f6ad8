/*
 * Test doubles for the replay tests. A connection and a statement take their answers and failures
 * from public fields, and a result set steps forward through a fixed number of rows. A
 * hand-written statement proxy sends execute, executeQuery, executeUpdate, executeBatch,
 * setAsciiStream and close through its base class's hooks around the typed delegate. A failover
 * manager's reconnect hands back one given connection. UserNameError and both Outage fields are
 * cleared as they are thrown, so a test can fail exactly the next call and let the following one
 * succeed. The Replay helpers build connection proxies, look up reflected methods and read call
 * histories.
 */
using System.Collections.Generic;
using System.Threading;
using java.lang.reflect;
using oracle.jdbc.replay.driver;
using SqlKind = oracle.jdbc.@internal.OracleStatement.SqlKind;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The delegate connection of the replay tests: its transaction state, SCN and URL as set; abort is recorded (the
    /// thread that called it) or fails; getUserName fails with the error set, once; cancel is counted and fails with
    /// the error set.
    /// </summary>
    internal sealed class ReplayTestConnection : oracle.jdbc.driver.OracleConnection
    {
        /// <summary>
        /// Starts as an empty set of the driver's TransactionState values; getTransactionState
        /// returns this same set object, so states a test adds to it are seen by later calls.
        /// </summary>
        public java.util.EnumSet TransactionState = java.util.EnumSet.noneOf(ikvm.@internal.ClassLiteral<oracle.jdbc.@internal.OracleConnection.TransactionState>.Value);

        public long Scn = 42;

        public string Url = "jdbc:oracle:thin:@localhost:1:XE";

        /// <summary>
        /// Thrown by the next getUserName only: the method clears the field before throwing, so the
        /// call after a failure returns the fixed user name.
        /// </summary>
        public java.sql.SQLException UserNameError;

        /// <summary>
        /// When true, abort still records the calling thread's name, then throws and leaves Aborted
        /// unset.
        /// </summary>
        public bool FailAbort;

        /// <summary>
        /// Set only at the end of a successful abort, so a test can wait on it and know the abort
        /// ran through without throwing.
        /// </summary>
        public readonly ManualResetEventSlim Aborted = new ManualResetEventSlim(false);

        /// <summary>
        /// Name of the Java thread that last called abort; it is stored before FailAbort is
        /// checked, so it is filled in even when abort throws.
        /// </summary>
        public string AbortThread;

        public override short getVersionNumber() => 11202;

        public override string getSessionTimeZone() => "+00:00";

        /// <summary>
        /// Answers with itself, so code that asks for the physical connection behind this one gets
        /// this same double back.
        /// </summary>
        public override oracle.jdbc.@internal.OracleConnection physicalConnectionWithin() => this;

        public override string getDatabaseTimeZone() => "+00:00";

        public override oracle.sql.TIMEZONETAB getTIMEZONETAB() => new oracle.sql.TIMEZONETAB();

        public override string getUserName()
        {
            // The error is read and the field cleared before the throw, which makes the failure
            // one-shot; with no error set the fixed user name is returned.
            java.sql.SQLException error = UserNameError;
            UserNameError = null;
            if (error != null)
            {
                throw error;
            }
            return "REPLAY";
        }

        public override java.util.EnumSet getTransactionState() => TransactionState;

        public override long getCurrentSCN() => Scn;

        public override string getURL() => Url;

        /// <summary>
        /// A new, empty Properties object on every call, so anything a caller puts into it is not
        /// kept.
        /// </summary>
        public override java.util.Properties getProperties() => new java.util.Properties();

        /// <summary>
        /// Unlike UserNameError, this error is never cleared here: every cancel throws it while it
        /// is set.
        /// </summary>
        public java.sql.SQLException CancelError;

        /// <summary>The elements createArrayOf was given (it makes no array: null).</summary>
        public object[] ArrayElements;

        public override java.sql.Array createArrayOf(string typeName, object[] elements)
        {
            // Keeps the caller's array itself, not a copy, and returns null where a real
            // connection would return an array.
            ArrayElements = elements;
            return null;
        }

        /// <summary>
        /// Counts every cancel call, including those that then throw CancelError.
        /// </summary>
        public int Cancels;

        public override void commit()
        {
        }

        public override void cancel()
        {
            // Incremented before the error check, so a cancel that fails still shows up in
            // Cancels.
            Cancels++;
            if (CancelError != null)
            {
                throw CancelError;
            }
        }

        public override void close()
        {
        }

        public override void abort()
        {
            AbortThread = java.lang.Thread.currentThread().getName();
            if (FailAbort)
            {
                throw new java.sql.SQLException("abort failed");
            }
            // Reached only when FailAbort is false, so a failed abort never releases a waiting
            // test.
            Aborted.Set();
        }
    }

    /// <summary>
    /// The delegate statement of the replay tests: its SQL kind, checksum and connection as set; the snapshot SCN it
    /// was given; an error set in Outage is thrown by the next execute, once (after the execute took its SQL's kind).
    /// Queries give Rows rows.
    /// </summary>
    internal sealed class ReplayTestStatementDelegate : java.lang.Object, oracle.jdbc.@internal.OracleStatement
    {
        /// <summary>
        /// Starts as SELECT, so by default execute(string) returns true; a successful or failed
        /// execute may replace it with KindOnExecute.
        /// </summary>
        public SqlKind Kind = SqlKind.SELECT;

        public long Checksum;

        /// <summary>
        /// When set, getChecksum throws it on every call, because it is never cleared; otherwise
        /// Checksum is returned.
        /// </summary>
        public java.sql.SQLException ChecksumError;

        /// <summary>
        /// Stays -1 until setSnapshotSCN stores the value it is given.
        /// </summary>
        public long SnapshotScn = -1;

        /// <summary>
        /// Each delegate gets its own new ReplayTestConnection unless a test replaces it;
        /// getConnection returns this field as it stands.
        /// </summary>
        public java.sql.Connection Connection = new ReplayTestConnection();

        /// <summary>
        /// One-shot: the private execute clears it as it throws, so only the next execute,
        /// executeQuery, executeUpdate or executeBatch fails.
        /// </summary>
        public java.sql.SQLException Outage;

        /// <summary>The kind the statement has once an execute has its SQL (an execute with SQL sets it); null keeps Kind.</summary>
        public SqlKind KindOnExecute;

        /// <summary>
        /// Row count given to each result set that executeQuery makes; with the default 3, next()
        /// returns true three times and then false.
        /// </summary>
        public int Rows = 3;

        /// <summary>
        /// Counts only executes that got past the Outage check; an execute that throws is not
        /// counted.
        /// </summary>
        public int Executions;

        /// <summary>
        /// First step of all four execute methods. KindOnExecute is applied before the outage is
        /// checked, so even a failing execute changes Kind, and a replay after it sees the new
        /// kind.
        /// </summary>
        private void execute()
        {
            if (KindOnExecute != null)
            {
                Kind = KindOnExecute;
            }
            java.sql.SQLException outage = Outage;
            Outage = null;
            if (outage != null)
            {
                throw outage;
            }
            Executions++;
        }

        public bool execute(string sql)
        {
            execute();
            // Returns Kind.isSELECT() after the shared step, so setting KindOnExecute to a kind
            // that is not a query makes this call return false.
            return Kind.isSELECT();
        }

        public ReplayTestResultSet executeQuery(string sql)
        {
            execute();
            // A new result set for each query, each positioned before its first row with Rows rows
            // to give.
            return new ReplayTestResultSet(Rows);
        }

        public int executeUpdate(string sql)
        {
            execute();
            // Reports one affected row, whatever the SQL.
            return 1;
        }

        public int[] executeBatch()
        {
            execute();
            // An empty array of update counts.
            return new int[0];
        }

        public SqlKind getSqlKind() => Kind;

        public long getChecksum() => ChecksumError != null ? throw ChecksumError : Checksum;

        public void setSnapshotSCN(long scn) => SnapshotScn = scn;

        public java.sql.Connection getConnection() => Connection;

        public int getQueryTimeout() => 0;

        public void closeOnCompletion()
        {
        }

        public bool isCloseOnCompletion() => false;

        public void closeWithKey(string key)
        {
        }

        public bool isWrapperFor(java.lang.Class iface) => false;

        /// <summary>
        /// Returns itself whatever interface is asked for, while isWrapperFor answers false.
        /// </summary>
        public object unwrap(java.lang.Class iface) => this;

        public void close()
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A delegate result set of the replay tests: its rows (read forward, each with no columns), then the end; an error set in Outage is thrown by the next next(), once.</summary>
    internal sealed class ReplayTestResultSet : java.lang.Object, oracle.jdbc.OracleResultSet
    {
        /// <summary>
        /// rows is fixed at construction; row counts the next() calls that did not throw, starting
        /// at 0 before the first row.
        /// </summary>
        private readonly int rows;

        private int row;

        public bool Closed;

        /// <summary>An error the next next() throws, once.</summary>
        public java.sql.SQLException Outage;

        public ReplayTestResultSet(int rows)
        {
            this.rows = rows;
        }

        public bool next()
        {
            // The outage is checked before row moves, so a failed next() uses up no row and the
            // following call carries on from the same place.
            java.sql.SQLException outage = Outage;
            Outage = null;
            if (outage != null)
            {
                throw outage;
            }
            // Pre-increment: with rows = 3 the calls return true at rows 1, 2 and 3 and false at
            // 4; row keeps growing, so every later call also returns false.
            return ++row <= rows;
        }

        /// <summary>
        /// Any column label gives the current row number, for example 2 after two successful next()
        /// calls; getString gives the same number as text.
        /// </summary>
        public int getInt(string columnLabel) => row;

        public string getString(string columnLabel) => row.ToString();

        public java.sql.Timestamp getTimestamp(string columnLabel) => null;

        public java.sql.Statement getStatement() => null;

        public java.sql.ResultSetMetaData getMetaData() => null;

        public object getObject(int columnIndex) => null;

        public bool isWrapperFor(java.lang.Class iface) => false;

        public object unwrap(java.lang.Class iface) => this;

        /// <summary>
        /// Only close sets Closed; Dispose does nothing, so a using block leaves it false.
        /// </summary>
        public void close() => Closed = true;

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A statement proxy as the proxy generator would make it from NonTxnReplayableStatement (none is kept in the
    /// driver): each call goes through the hooks its method has (pre hook, the delegate, post hook; an SQLException
    /// through the error hook, whose result goes through the post hook), and executeQuery's result set is wrapped by
    /// the factory (CREATE_CACHE). Only the calls the tests make are there.
    /// </summary>
    internal sealed class ReplayTestStatement : NonTxnReplayableStatement, java.sql.Statement
    {
        /// <summary>
        /// The methods are looked up on this class itself and passed to the hooks as the method
        /// being called; each name and parameter list must match a method declared below, or the
        /// lookup throws when the class is first used.
        /// </summary>
        public static readonly Method Execute = Find("execute", ikvm.@internal.ClassLiteral<java.lang.String>.Value);

        public static readonly Method ExecuteQuery = Find("executeQuery", ikvm.@internal.ClassLiteral<java.lang.String>.Value);

        public static readonly Method ExecuteUpdate = Find("executeUpdate", ikvm.@internal.ClassLiteral<java.lang.String>.Value);

        public static readonly Method ExecuteBatch = Find("executeBatch");

        public static readonly Method SetAsciiStream = Find("setAsciiStream", ikvm.@internal.ClassLiteral<java.lang.String>.Value, ikvm.@internal.ClassLiteral<java.io.InputStream>.Value);

        public static readonly Method Close = Find("close");

        public readonly ReplayTestStatementDelegate Delegate;

        private object @delegate;

        private readonly object creator;

        /// <summary>
        /// Made for NonTxnReplayableResultSet, so executeQuery wraps each delegate result set in a
        /// proxy of that kind.
        /// </summary>
        private readonly oracle.jdbc.proxy.ProxyFactory factory;

        /// <summary>
        /// One map for all executeQuery calls of this statement, handed to proxyForCreateCache each
        /// time.
        /// </summary>
        private readonly java.util.Map cache = new java.util.HashMap();

        public ReplayTestStatement(ReplayTestStatementDelegate statement, object creator, FailoverManagerImpl manager)
        {
            Delegate = statement;
            @delegate = statement;
            this.creator = creator;
            factory = oracle.jdbc.proxy.ProxyFactory.createProxyFactory(ikvm.@internal.ClassLiteral<NonTxnReplayableResultSet>.Value);
            // The manager is set through the base class in the constructor, before any call can
            // reach the hooks.
            setFailoverManager(manager);
        }

        public static Method Find(string name, params java.lang.Class[] parameterTypes)
        {
            // Only methods declared on ReplayTestStatement itself are found; inherited ones are
            // not.
            return ikvm.@internal.ClassLiteral<ReplayTestStatement>.Value.getDeclaredMethod(name, parameterTypes, null);
        }

        protected internal override object getDelegate() => @delegate;

        protected internal override void setDelegate(object obj) => @delegate = obj;

        protected internal override object getCreator() => creator;

        public bool execute(string sql)
        {
            try
            {
                // The pre hook is inside the try, so an SQLException it throws is caught below
                // like a delegate failure and also goes through the error hook.
                preForExecute(Execute, this, sql);
                return postForExecute(Execute, Delegate.execute(sql));
            }
            catch (java.sql.SQLException e)
            {
                // Whatever the error hook returns goes through the post hook as the call's result;
                // if the error hook throws, the exception leaves this method.
                return postForExecute(Execute, onErrorForExecute(Execute, e));
            }
        }

        public override java.sql.ResultSet executeQuery(string sql)
        {
            try
            {
                // executeQuery uses the general preForAll and onErrorForAll hooks, while execute
                // and executeUpdate have pre hooks of their own.
                preForAll(ExecuteQuery, this, sql);
                // The delegate's result set is wrapped, with this proxy as its creator, before the
                // post hook sees it, so the caller gets the proxy and its getStatement gives this
                // statement.
                return postForExecuteQuery(ExecuteQuery, (java.sql.ResultSet)factory.proxyForCreateCache(Delegate.executeQuery(sql), this, cache, ExecuteQuery));
            }
            catch (java.sql.SQLException e)
            {
                // On error nothing is wrapped: the error hook's object is cast to ResultSet and
                // passed on as it is.
                return postForExecuteQuery(ExecuteQuery, (java.sql.ResultSet)onErrorForAll(ExecuteQuery, e));
            }
        }

        public int executeUpdate(string sql)
        {
            try
            {
                preForExecuteUpdate(ExecuteUpdate, this, sql);
                return postForExecuteUpdate(ExecuteUpdate, Delegate.executeUpdate(sql));
            }
            catch (java.sql.SQLException e)
            {
                // The error hook returns an object; here it is cast to java.lang.Integer and
                // unboxed to the int update count.
                return postForExecuteUpdate(ExecuteUpdate, ((java.lang.Integer)onErrorForAll(ExecuteUpdate, e)).intValue());
            }
        }

        public int[] executeBatch()
        {
            try
            {
                preForExecuteBatch(ExecuteBatch, this);
                // The batch has no post hook of its own: postForAll takes and returns an object,
                // which is cast back to int[].
                return (int[])postForAll(ExecuteBatch, Delegate.executeBatch());
            }
            catch (java.sql.SQLException e)
            {
                return (int[])postForAll(ExecuteBatch, onErrorForAll(ExecuteBatch, e));
            }
        }

        public void setAsciiStream(string parameterName, java.io.InputStream stream)
        {
            // There is no try block: an SQLException from the pre hook reaches the caller without
            // passing the error hook, and the delegate is not called at all.
            preForSetStreams(SetAsciiStream, this, parameterName, stream);
            postForAll(SetAsciiStream);
        }

        public void close()
        {
            try
            {
                // postForClose runs only after Delegate.close returns; an SQLException from any of
                // the three steps goes to onErrorVoidForClose, which returns nothing.
                preForAll(Close, this);
                Delegate.close();
                postForClose(Close);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForClose(Close, e);
            }
        }

        /// <summary>
        /// Dispose closes through the same hooks as an explicit close.
        /// </summary>
        public void Dispose() => close();

        /// <summary>
        /// These calls go straight to the delegate without any hook.
        /// </summary>
        public int getQueryTimeout() => Delegate.getQueryTimeout();

        public void closeOnCompletion() => Delegate.closeOnCompletion();

        public bool isCloseOnCompletion() => Delegate.isCloseOnCompletion();

        public bool isWrapperFor(java.lang.Class iface) => Delegate.isWrapperFor(iface);

        /// <summary>
        /// The remaining overrides come from the base class; each throws NotSupportedException.
        /// </summary>
        public override java.sql.ResultSet executeQuery() => throw new System.NotSupportedException();

        public override java.sql.ResultSetMetaData getMetaData() => throw new System.NotSupportedException();

        public override java.sql.ParameterMetaData getParameterMetaData() => throw new System.NotSupportedException();

        public override java.sql.Array getArray(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.Array getArray(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.Blob getBlob(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.Blob getBlob(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.Clob getClob(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.Clob getClob(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.NClob getNClob(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.NClob getNClob(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.Ref getRef(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.Ref getRef(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.RowId getRowId(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.RowId getRowId(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.Struct getStruct(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.Struct getStruct(string parameterName) => throw new System.NotSupportedException();

        public override java.sql.SQLXML getSQLXML(int parameterIndex) => throw new System.NotSupportedException();

        public override java.sql.SQLXML getSQLXML(string parameterName) => throw new System.NotSupportedException();
    }

    /// <summary>A failover manager whose replay gets the connection given in place of one from the driver.</summary>
    internal sealed class ReconnectingFailoverManager : FailoverManagerImpl
    {
        /// <summary>
        /// Every reconnect call returns this same connection; nothing here opens or checks it.
        /// </summary>
        private readonly java.sql.Connection connection;

        public ReconnectingFailoverManager(object connectionProxy, java.sql.Connection connection) : base(connectionProxy)
        {
            this.connection = connection;
        }

        internal override java.sql.Connection reconnect() => connection;
    }

    /// <summary>Helpers of the replay tests.</summary>
    internal static class Replay
    {
        /// <summary>A connection proxy (ProxyConnection) over a test connection, made by the proxy factory, with its own failover manager.</summary>
        public static oracle.jdbc.proxy.ProxyConnection Connection(ReplayTestConnection connection)
        {
            // A new factory for NonTxnReplayableConnection proxies on each call; the cast requires
            // the proxy the factory makes to implement ProxyConnection.
            oracle.jdbc.proxy.ProxyFactory factory = oracle.jdbc.proxy.ProxyFactory.createProxyFactory(ikvm.@internal.ClassLiteral<NonTxnReplayableConnection>.Value);
            return (oracle.jdbc.proxy.ProxyConnection)factory.proxyFor(connection);
        }

        /// <summary>The method of the class declared with that name and parameter classes.</summary>
        public static Method Method<T>(string name, params java.lang.Class[] parameterTypes)
        {
            // Declared methods only: a method that T inherits is not found, and getDeclaredMethod
            // throws.
            return ikvm.@internal.ClassLiteral<T>.Value.getDeclaredMethod(name, parameterTypes, null);
        }

        public static FailoverManagerImpl.CallHistoryEntry[] History(FailoverManagerImpl manager) => manager.getCallHistory();

        /// <summary>The entries of one proxy, through its own list (firstEntrySameProxy, nextEntrySameProxy).</summary>
        public static List<FailoverManagerImpl.CallHistoryEntry> Own(NonTxnReplayableBase proxy)
        {
            List<FailoverManagerImpl.CallHistoryEntry> entries = new List<FailoverManagerImpl.CallHistoryEntry>();
            // Follows the nextEntrySameProxy links from the proxy's first entry until null, so
            // entries come out in list order and an empty chain gives an empty list.
            for (FailoverManagerImpl.CallHistoryEntry entry = proxy.firstEntrySameProxy; entry != null; entry = entry.nextEntrySameProxy)
            {
                entries.Add(entry);
            }
            return entries;
        }
    }
}
