/*
 * Handles the session side of a physical database connection: commit and rollback, isolation
 * level, close, abort and logical-close transitions, proxy sessions, and per-connection defaults
 * such as row prefetch and batch size. Most state checks read the shared lifecycle field, and only
 * the value 1 counts as open for isClosed, rollback and getMetaData. Statements are kept in a
 * doubly linked list headed by statements: addStatement pushes onto it and rollback walks it. Many
 * entry points, such as the connection-attribute and cache-callback methods, throw a SQLException
 * built by DatabaseError instead of acting. Methods marked Synchronized lock the connection
 * object, while plain field setters such as setReadOnly take no lock.
 */
#nullable disable

namespace oracle.jdbc.driver;

using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;
using global::IKVM.Runtime;

public abstract partial class PhysicalConnection : global::oracle.jdbc.driver.OracleConnection, global::oracle.jdbc.@internal.ClientDataSupport
{
    /// <summary>
    /// Uses the connection's stored commitOption as the option, so a plain commit behaves like
    /// commit(commitOption) with whatever value that field holds at the moment.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void commit()
    {
        commit(commitOption);
    }

    /// <summary>
    /// Runs under the connection lock. The disallowGlobalTxnMode(115) call comes first, then the
    /// lifecycle check: any lifecycle other than 1 raises error 8 before any statement is touched.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void rollback()
    {
        disallowGlobalTxnMode(115);
        if (lifecycle != 1)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 8);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        // Walks the statement list from its head. Only statements that report isOracleBatchStyle
        // have their queued batch cleared, so rows batched before the rollback are dropped rather
        // than kept for a later execute.
        var statement = statements;
        for (; statement != null; statement = statement.next)
        {
            if (statement.isOracleBatchStyle())
            {
                statement.clearBatch();
            }
        }

        // registerHeartbeat and needLine run before doRollback, and all three run only after every
        // batch has been cleared.
        registerHeartbeat();
        needLine();
        doRollback();
    }

    /// <summary>
    /// Not supported here and always throws. fillInStackTrace is called again on the new exception
    /// so its stack trace is recorded from this method rather than from inside DatabaseError. The
    /// two methods that follow use the same pattern.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override string getDataIntegrityAlgorithmName()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override string getEncryptionAlgorithmName()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override string getAuthenticationAdaptorName()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    /// <summary>
    /// This overload and cleanupAndClose(bool) both throw the unsupported-feature exception. They
    /// are distinct from the parameterless cleanupAndClose below, which does act.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void closeInternal(bool closeFlag)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void cleanupAndClose(bool closeFlag)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    /// <summary>
    /// Acts only when lifecycle is 1, and any other value returns at once. The lifecycle is moved
    /// to BLOCKED before cancel() is invoked, so cancel runs with the new state already recorded.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    internal virtual void cleanupAndClose()
    {
        if (lifecycle != 1)
        {
            return;
        }

        lifecycle = BLOCKED;
        cancel();
    }

    /// <summary>
    /// Detaches the logical connection and resets the physical one to lifecycle 1. It acts only
    /// when lifecycle is 1, 16 or 2. Any other value, for example the 8 written by abort, leaves
    /// everything unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    internal virtual void closeLogicalConnection()
    {
        if (lifecycle != 1 && lifecycle != 16 && lifecycle != 2)
        {
            return;
        }

        // The savepoint reference is dropped and the statements are closed before the client
        // identifier is cleared. The lifecycle becomes 1 only at the end, so if closeStatements or
        // clearClientIdentifier throws, the old lifecycle and logicalConnectionAttached stay in
        // place.
        savepointStatement = null;
        closeStatements(true);
        if (clientIdSet)
        {
            clearClientIdentifier(clientId);
        }

        logicalConnectionAttached = null;
        lifecycle = 1;
    }

    /// <summary>
    /// Rejected at this level with error 152. The connection-attribute, abandoned-timeout,
    /// cache-callback and release-priority methods below fail with the same code.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void close(global::java.util.Properties properties)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    /// <summary>
    /// The permission check comes before the lifecycle test. A caller lacking CALL_ABORT_PERMISSION
    /// therefore gets a SecurityException from checkPermission even on a connection that was
    /// already aborted. Without an installed SecurityManager the check is skipped.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void abort()
    {
        global::java.lang.SecurityManager securityManager = global::java.lang.System.getSecurityManager();
        if (securityManager != null)
        {
            securityManager.checkPermission((global::java.security.Permission)global::oracle.jdbc.driver.PhysicalConnection.CALL_ABORT_PERMISSION);
        }

        // Lifecycle 8 is the value this method itself writes, so a second abort returns here
        // instead of calling doAbort again. Lifecycle 4 is treated the same way.
        if (lifecycle == 4 || lifecycle == 8)
        {
            return;
        }

        // The state is written before doAbort, so isClosed already reports true while the abort
        // runs. If doAbort throws, lifecycle stays 8 and later abort calls return early.
        lifecycle = 8;
        doAbort();
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::java.util.Properties getServerSessionInfo()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void applyConnectionAttributes(global::java.util.Properties attributes)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::java.util.Properties getConnectionAttributes()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::java.util.Properties getUnMatchedConnectionAttributes()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setAbandonedTimeoutEnabled(bool enabled)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void registerConnectionCacheCallback(global::oracle.jdbc.pool.OracleConnectionCacheCallback callback, object userObject, int callbackFlag)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::oracle.jdbc.pool.OracleConnectionCacheCallback getConnectionCacheCallbackObj()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override object getConnectionCacheCallbackPrivObj()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override int getConnectionCacheCallbackFlag()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setConnectionReleasePriority(int priority)
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override int getConnectionReleasePriority()
    {
        var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 152);
        ((global::java.lang.Throwable)exception).fillInStackTrace();
        throw exception;
    }

    /// <summary>
    /// Only lifecycle 1 counts as open. Every other value, such as 2, 16, 4 or 8, reports closed.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override bool isClosed()
    {
        return !(lifecycle == 1);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public override bool isProxySession()
    {
        return isProxy;
    }

    /// <summary>
    /// Switches this connection into a proxy session described by proxyType and properties. A
    /// connection already marked as proxy is refused with error 149, and every failed input check
    /// below uses error 150.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void openProxySession(int proxyType, global::java.util.Properties properties)
    {
        var closeOnFailure = true;
        if (isProxy)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 149);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        // All four values are read up front whatever the proxyType, so a null properties argument
        // fails here. The certificate is fetched through Hashtable.get because
        // Properties.getProperty returns null for values that are not strings, and a byte array
        // would be lost that way.
        var userName = properties.getProperty("PROXY_USER_NAME");
        var password = properties.getProperty("PROXY_USER_PASSWORD");
        var distinguishedName = properties.getProperty("PROXY_DISTINGUISHED_NAME");
        var certificate = ((global::java.util.Hashtable)properties).get("PROXY_CERTIFICATE");
        // Type 1 is refused only when both name and password are null, so a name without a
        // password passes. Type 2 needs a distinguished name and type 3 a certificate. Any other
        // type, for example 0 or 4, is refused outright.
        if (proxyType == 1)
        {
            if (userName == null && password == null)
            {
                var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 150);
                ((global::java.lang.Throwable)exception).fillInStackTrace();
                throw exception;
            }
        }
        else if (proxyType == 2)
        {
            if (distinguishedName == null)
            {
                var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 150);
                ((global::java.lang.Throwable)exception).fillInStackTrace();
                throw exception;
            }
        }
        else if (proxyType == 3)
        {
            if (certificate == null)
            {
                var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 150);
                ((global::java.lang.Throwable)exception).fillInStackTrace();
                throw exception;
            }

            // The cast only tests the certificate's type and its result is discarded. A value that
            // is not a byte array fails the cast, and the filter uses IKVM's MapException to match
            // that failure as a ClassCastException, which is then turned into error 150.
            try
            {
                _ = (byte[])certificate;
            }
            catch (global::System.Exception castFailure) when (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.ClassCastException>(castFailure, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) != null)
            {
                var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 150);
                ((global::java.lang.Throwable)exception).fillInStackTrace();
                throw exception;
            }
        }
        else
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 150);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        // The statement cache is purged and the open statements closed (with false, unlike
        // closeLogicalConnection's true) before doProxySession runs. Neither step is undone if the
        // switch later fails.
        purgeStatementCache();
        closeStatements(false);
        // closeOnFailure becomes false only after doProxySession returns normally and dci has been
        // incremented. On any exception the finally block calls closeProxySession, and the
        // original exception still propagates.
        try
        {
            doProxySession(proxyType, properties);
            dci++;
            closeOnFailure = false;
        }
        finally
        {
            if (closeOnFailure)
            {
                closeProxySession();
            }
        }
    }

    /// <summary>
    /// Requires lifecycle 1 and raises error 8 otherwise. The metadata object is created on the
    /// first call and cached in databaseMetaData, so later calls return the same instance. The
    /// method lock stops two concurrent first calls from creating two.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::java.sql.DatabaseMetaData getMetaData()
    {
        if (lifecycle != 1)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 8);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        if (databaseMetaData == null)
        {
            databaseMetaData = new global::oracle.jdbc.driver.OracleDatabaseMetaData((global::oracle.jdbc.driver.OracleConnection)this);
        }

        return databaseMetaData;
    }

    /// <summary>
    /// Only records the flag locally, and neither this setter nor isReadOnly takes the connection
    /// lock.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setReadOnly(bool value)
    {
        readOnly = value;
    }

    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override bool isReadOnly()
    {
        return readOnly;
    }

    /// <summary>
    /// Catalogs are not used: setCatalog ignores its argument, and getCatalog always returns null.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setCatalog(string catalog)
    {
    }

    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override string getCatalog()
    {
        return null;
    }

    /// <summary>
    /// Asking for the level already held returns before any statement is created. Level 2 issues
    /// READ COMMITTED and level 8 SERIALIZABLE, matching the java.sql.Connection constants with
    /// those values. Any other value, for example 4, raises error 30 and leaves txnLevel unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setTransactionIsolation(int level)
    {
        if (txnLevel == level)
        {
            return;
        }

        global::java.sql.Statement statement = createStatement();
        try
        {
            if (level == 2)
            {
                statement.execute("ALTER SESSION SET ISOLATION_LEVEL = READ COMMITTED");
                // txnLevel is updated only after execute returns, so a failed ALTER SESSION keeps
                // the previously cached level.
                txnLevel = 2;
            }
            else if (level == 8)
            {
                statement.execute("ALTER SESSION SET ISOLATION_LEVEL = SERIALIZABLE");
                txnLevel = 8;
            }
            else
            {
                var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 30);
                ((global::java.lang.Throwable)exception).fillInStackTrace();
                throw exception;
            }
        }
        finally
        {
            // Runs on every path, including the error-30 rejection. The helper statement was
            // created before the level was validated, so it must still be closed here.
            statement.close();
        }
    }

    /// <summary>
    /// Returns the cached txnLevel without querying the server.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override int getTransactionIsolation()
    {
        return txnLevel;
    }

    /// <summary>
    /// Auto-close cannot be turned off: false raises error 31, true is accepted and changes
    /// nothing, and getAutoClose always answers true.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setAutoClose(bool autoClose)
    {
        if (!autoClose)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 31);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }
    }

    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override bool getAutoClose()
    {
        return true;
    }

    /// <summary>
    /// Warnings are held as a single SQLWarning reference. setWarnings replaces it rather than
    /// chaining onto it, and after clearWarnings getWarnings returns null.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override global::java.sql.SQLWarning getWarnings()
    {
        return sqlWarning;
    }

    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void clearWarnings()
    {
        sqlWarning = null;
    }

    public virtual void setWarnings(global::java.sql.SQLWarning warning)
    {
        sqlWarning = warning;
    }

    /// <summary>
    /// Values of zero or less are rejected with error 20 and the old default is kept; for example 0
    /// fails while 1 is stored. Unlike setDefaultExecuteBatch, this setter takes no lock.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setDefaultRowPrefetch(int rowPrefetch)
    {
        if (rowPrefetch <= 0)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 20);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        defaultRowPrefetch = rowPrefetch;
    }

    public override int getDefaultRowPrefetch()
    {
        return defaultRowPrefetch;
    }

    public override bool getTimestamptzInGmt()
    {
        return timestamptzInGmt;
    }

    public override bool getUse1900AsYearForTime()
    {
        return use1900AsYearForTime;
    }

    /// <summary>
    /// Follows the same rule as the row prefetch setter but raises error 42 instead. For example,
    /// -5 leaves defaultExecuteBatch as it was, while 10 replaces it.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    public override void setDefaultExecuteBatch(int batchSize)
    {
        if (batchSize <= 0)
        {
            var exception = (global::java.sql.SQLException)global::oracle.jdbc.driver.DatabaseError.createSqlException(((global::oracle.jdbc.driver.OracleConnection)this).getConnectionDuringExceptionHandling(), 42);
            ((global::java.lang.Throwable)exception).fillInStackTrace();
            throw exception;
        }

        defaultExecuteBatch = batchSize;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public override int getDefaultExecuteBatch()
    {
        return defaultExecuteBatch;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public override void setRemarksReporting(bool value)
    {
        reportRemarks = value;
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public override bool getRemarksReporting()
    {
        return reportRemarks;
    }

    public override void setIncludeSynonyms(bool value)
    {
        includeSynonyms = value;
    }

    /// <summary>
    /// These three context hooks are empty here. Because they are virtual, a subclass can give them
    /// behavior.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    internal virtual void updateSystemContext()
    {
    }

    internal virtual void resetSystemContext()
    {
    }

    [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
    internal virtual void updateSystemContext11()
    {
    }

    public override bool getIncludeSynonyms()
    {
        return includeSynonyms;
    }

    /// <summary>
    /// Plain flag setters and getters: each one stores or returns its field directly, without the
    /// connection lock.
    /// </summary>
    public override void setRestrictGetTables(bool value)
    {
        restrictGettables = value;
    }

    public override bool getRestrictGetTables()
    {
        return restrictGettables;
    }

    public override void setDefaultFixedString(bool value)
    {
        fixedString = value;
    }

    public virtual void setDefaultNChar(bool value)
    {
        defaultnchar = value;
    }

    public override bool getDefaultFixedString()
    {
        return fixedString;
    }

    /// <summary>
    /// Both ratios are fixed at 1 at this level. getNlsRatio is virtual and getC2SNlsRatio an
    /// override, so a subclass can return other values.
    /// </summary>
    public virtual int getNlsRatio()
    {
        return 1;
    }

    public override int getC2SNlsRatio()
    {
        return 1;
    }

    /// <summary>
    /// Pushes a statement onto the head of the doubly linked list that rollback walks. A statement
    /// whose next link is already set is treated as added twice, and the method throws a
    /// java.lang.Error rather than a SQLException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    internal virtual void addStatement(global::oracle.jdbc.driver.OracleStatement statement)
    {
        if (statement.next != null)
        {
            var message = new global::java.lang.StringBuilder().append("add_statement called twice on ").append(statement).toString();
            throw new global::java.lang.Error(message);
        }

        // Link order matters: the new node points at the old head, then the old head's prev points
        // back at it, and only then does statements move. For example, with list A, adding B gives
        // B.next = A, A.prev = B and head B. With an empty list, next stays null and no prev is
        // written.
        statement.next = statements;
        if (statements != null)
        {
            statements.prev = statement;
        }

        statements = statement;
    }
}
