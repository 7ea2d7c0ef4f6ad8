/*
 * Forwards each connection call to the wrapped @delegate connection and brackets it with pre, post
 * and error hooks. Each method passes its own methodObject key and boxed arguments to a pre hook,
 * then calls the delegate. It returns whatever postForAll hands back, so the post hook sees each
 * result and can replace it. When a delegate call or hook throws SQLException, the catch asks
 * onErrorForAll, or onErrorVoidForAll for void methods, and feeds a returned value through
 * postForAll as if the delegate had produced it. Transaction-control and closing calls use their
 * own pre and post hooks, and JDBC objects the delegate creates are wrapped through proxyFactory
 * before they are returned.
 */
namespace oracle.jdbc.proxy
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;

    public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, oracle.jdbc.proxy._Proxy_
    {
        /// <summary>
        /// The short from the delegate is boxed as java.lang.Short because postForAll works on
        /// objects, and the object it returns is unboxed again. Calls with no arguments pass the
        /// shared zeroLengthObjectArray instead of allocating a new array each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual short getStructAttrCsId()
        {
            try
            {
                // The pre hook runs before the delegate is touched, so it is called even when the
                // delegate later fails.
                preForAll(methodObject27304, this, zeroLengthObjectArray);
                return ((java.lang.Short)postForAll(methodObject27304, java.lang.Short.valueOf(@delegate.getStructAttrCsId()))).shortValue();
            }
            catch (java.sql.SQLException e)
            {
                // Whatever onErrorForAll returns takes the place of the delegate's value and still
                // passes through postForAll, so a substituted result gets the same post-processing
                // as a normal one. The cast expects that value to be a java.lang.Short.
                return ((java.lang.Short)postForAll(methodObject27304, onErrorForAll(methodObject27304, e))).shortValue();
            }
        }

        /// <summary>
        /// In the void pattern the int is boxed into the argument array for the pre hook, and
        /// postForAll gets only the method key because there is no result to pass on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void setConnectionReleasePriority(int arg0)
        {
            try
            {
                preForAll(methodObject27348, this, new object[] { java.lang.Integer.valueOf(arg0) });
                @delegate.setConnectionReleasePriority(arg0);
                postForAll(methodObject27348);
            }
            catch (java.sql.SQLException e)
            {
                // Void methods report failures to onErrorVoidForAll, which cannot supply a value.
                // Nothing here rethrows, so whether the exception leaves this method depends on
                // that hook.
                onErrorVoidForAll(methodObject27348, e);
            }
        }

        /// <summary>
        /// The DATE argument reaches the hook unboxed, as the object itself, and the TIMESTAMP
        /// result is returned without going through proxyFactory, unlike the Clob, statement and
        /// savepoint results further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.TIMESTAMP createTIMESTAMP(oracle.sql.DATE arg0)
        {
            try
            {
                preForAll(methodObject27383, this, new object[] { arg0 });
                return (oracle.sql.TIMESTAMP)postForAll(methodObject27383, @delegate.createTIMESTAMP(arg0));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.TIMESTAMP)postForAll(methodObject27383, onErrorForAll(methodObject27383, e));
            }
        }

        /// <summary>
        /// This method declares no SQLException and has no catch, so anything the delegate or the
        /// hooks throw leaves the method without reaching onErrorForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool getRestrictGetTables()
        {
            preForAll(methodObject27299, this, zeroLengthObjectArray);
            return ((java.lang.Boolean)postForAll(methodObject27299, java.lang.Boolean.valueOf(@delegate.getRestrictGetTables()))).booleanValue();
        }

        /// <summary>
        /// The Properties from the delegate are returned as the delegate gave them, after
        /// postForAll, with no wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual java.util.Properties getUnMatchedConnectionAttributes()
        {
            try
            {
                preForAll(methodObject27346, this, zeroLengthObjectArray);
                return (java.util.Properties)postForAll(methodObject27346, @delegate.getUnMatchedConnectionAttributes());
            }
            catch (java.sql.SQLException e)
            {
                return (java.util.Properties)postForAll(methodObject27346, onErrorForAll(methodObject27346, e));
            }
        }

        /// <summary>
        /// A rollback counts as transaction control, so it starts with preForTxnControl but
        /// finishes with the general postForAll and onErrorVoidForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void rollback(java.sql.Savepoint arg0)
        {
            try
            {
                preForTxnControl(methodObject27417, this, new object[] { arg0 });
                // setSavepoint hands out proxies, so a _Proxy_ savepoint is unwrapped with
                // _getDelegate_ and the delegate connection receives the savepoint object it
                // created itself. A savepoint that is not a _Proxy_ goes through unchanged, and a
                // null arg0 fails the is test and is passed on as null.
                java.sql.Savepoint target = arg0 is _Proxy_ ? (java.sql.Savepoint)((_Proxy_)arg0)._getDelegate_() : arg0;
                @delegate.rollback(target);
                postForAll(methodObject27417);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27417, e);
            }
        }

        /// <summary>
        /// Like getRestrictGetTables, this has no try block; the bool is boxed as java.lang.Boolean
        /// for the pre hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setUsingXAFlag(bool arg0)
        {
            preForAll(methodObject27329, this, new object[] { java.lang.Boolean.valueOf(arg0) });
            @delegate.setUsingXAFlag(arg0);
            postForAll(methodObject27329);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.DATE createDATE(java.sql.Date arg0)
        {
            try
            {
                preForAll(methodObject27363, this, new object[] { arg0 });
                return (oracle.sql.DATE)postForAll(methodObject27363, @delegate.createDATE(arg0));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.DATE)postForAll(methodObject27363, onErrorForAll(methodObject27363, e));
            }
        }

        /// <summary>
        /// The new Clob is wrapped by proxyForCreateCache, which gets this connection, proxyCache
        /// and the method key, before postForAll sees it. Both the post hook and the caller
        /// therefore receive the wrapped object rather than the delegate's own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public override java.sql.Clob createClob()
        {
            try
            {
                preForAll(methodObject27424, this, zeroLengthObjectArray);
                return (java.sql.Clob)postForAll(methodObject27424, proxyFactory.proxyForCreateCache(@delegate.createClob(), this, proxyCache, methodObject27424));
            }
            catch (java.sql.SQLException e)
            {
                return (java.sql.Clob)postForAll(methodObject27424, onErrorForAll(methodObject27424, e));
            }
        }

        /// <summary>
        /// This uses proxyForCreate instead of the Cache variant that createClob and
        /// prepareStatement use, and preForTxnControl as its pre hook. The savepoint it returns is
        /// the proxy that rollback unwraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public override java.sql.Savepoint setSavepoint(string arg0)
        {
            try
            {
                preForTxnControl(methodObject27419, this, new object[] { arg0 });
                return (java.sql.Savepoint)postForAll(methodObject27419, proxyFactory.proxyForCreate(@delegate.setSavepoint(arg0), this, proxyCache, methodObject27419));
            }
            catch (java.sql.SQLException e)
            {
                return (java.sql.Savepoint)postForAll(methodObject27419, onErrorForAll(methodObject27419, e));
            }
        }

        /// <summary>
        /// Each statement from the delegate is wrapped with proxyForCreateCache, sharing proxyCache
        /// and this connection with the other creating methods, and the SQL string goes to the pre
        /// hook as its only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public override java.sql.PreparedStatement prepareStatement(string arg0)
        {
            try
            {
                preForAll(methodObject27433, this, new object[] { arg0 });
                return (java.sql.PreparedStatement)postForAll(methodObject27433, proxyFactory.proxyForCreateCache(@delegate.prepareStatement(arg0), this, proxyCache, methodObject27433));
            }
            catch (java.sql.SQLException e)
            {
                return (java.sql.PreparedStatement)postForAll(methodObject27433, onErrorForAll(methodObject27433, e));
            }
        }

        /// <summary>
        /// abort is the only method here that pairs preForClosure with postForClosure. If the
        /// delegate throws, postForClosure is skipped and the error goes to onErrorVoidForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void abort()
        {
            try
            {
                preForClosure(methodObject27280, this, zeroLengthObjectArray);
                @delegate.abort();
                postForClosure(methodObject27280);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27280, e);
            }
        }

        /// <summary>
        /// On error, the hook's value passes through postForAll and is unboxed as
        /// java.lang.Boolean, so that value has to be a Boolean to satisfy the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual bool getImplicitCachingEnabled()
        {
            try
            {
                preForAll(methodObject27322, this, zeroLengthObjectArray);
                return ((java.lang.Boolean)postForAll(methodObject27322, java.lang.Boolean.valueOf(@delegate.getImplicitCachingEnabled()))).booleanValue();
            }
            catch (java.sql.SQLException e)
            {
                return ((java.lang.Boolean)postForAll(methodObject27322, onErrorForAll(methodObject27322, e))).booleanValue();
            }
        }

        /// <summary>
        /// This has no arguments and no result, so only the method key and the shared empty array
        /// reach the hooks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void purgeExplicitCache()
        {
            try
            {
                preForAll(methodObject27326, this, zeroLengthObjectArray);
                @delegate.purgeExplicitCache();
                postForAll(methodObject27326);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27326, e);
            }
        }

        /// <summary>
        /// Both arguments go into the hook array in call order, arg0 then arg1, and the Calendar
        /// goes in as the object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(java.sql.Date arg0, java.util.Calendar arg1)
        {
            try
            {
                preForAll(methodObject27388, this, new object[] { arg0, arg1 });
                return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27388, @delegate.createTIMESTAMPTZ(arg0, arg1));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27388, onErrorForAll(methodObject27388, e));
            }
        }

        /// <summary>
        /// Each overload has its own key, methodObject27381 here and methodObject27376 for the long
        /// version, so the hooks can tell the two calls apart. The int is boxed as
        /// java.lang.Integer next to the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.NUMBER createNUMBER(string arg0, int arg1)
        {
            try
            {
                preForAll(methodObject27381, this, new object[] { arg0, java.lang.Integer.valueOf(arg1) });
                return (oracle.sql.NUMBER)postForAll(methodObject27381, @delegate.createNUMBER(arg0, arg1));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.NUMBER)postForAll(methodObject27381, onErrorForAll(methodObject27381, e));
            }
        }

        /// <summary>
        /// This follows the same void pattern as purgeExplicitCache but under its own key,
        /// methodObject27325.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void purgeImplicitCache()
        {
            try
            {
                preForAll(methodObject27325, this, zeroLengthObjectArray);
                @delegate.purgeImplicitCache();
                postForAll(methodObject27325);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27325, e);
            }
        }

        /// <summary>
        /// The string result needs no boxing and is cast straight back from postForAll's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual string getAuthenticationAdaptorName()
        {
            try
            {
                preForAll(methodObject27406, this, zeroLengthObjectArray);
                return (string)postForAll(methodObject27406, @delegate.getAuthenticationAdaptorName());
            }
            catch (java.sql.SQLException e)
            {
                return (string)postForAll(methodObject27406, onErrorForAll(methodObject27406, e));
            }
        }

        /// <summary>
        /// The string and the Calendar go to the hook in order, and the TIMESTAMPLTZ is returned
        /// unwrapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(string arg0, java.util.Calendar arg1)
        {
            try
            {
                preForAll(methodObject27399, this, new object[] { arg0, arg1 });
                return (oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27399, @delegate.createTIMESTAMPLTZ(arg0, arg1));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27399, onErrorForAll(methodObject27399, e));
            }
        }

        /// <summary>
        /// The two-argument overload boxes both values, Integer then Boolean, and uses
        /// methodObject27318, apart from methodObject27317 for the one-argument version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void setStmtCacheSize(int arg0, bool arg1)
        {
            try
            {
                preForAll(methodObject27318, this, new object[] { java.lang.Integer.valueOf(arg0), java.lang.Boolean.valueOf(arg1) });
                @delegate.setStmtCacheSize(arg0, arg1);
                postForAll(methodObject27318);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27318, e);
            }
        }

        /// <summary>
        /// The float is boxed as java.lang.Float for the pre hook, and the result is returned
        /// unwrapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.BINARY_FLOAT createBINARY_FLOAT(float arg0)
        {
            try
            {
                preForAll(methodObject27362, this, new object[] { java.lang.Float.valueOf(arg0) });
                return (oracle.sql.BINARY_FLOAT)postForAll(methodObject27362, @delegate.createBINARY_FLOAT(arg0));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.BINARY_FLOAT)postForAll(methodObject27362, onErrorForAll(methodObject27362, e));
            }
        }

        /// <summary>
        /// This declares SQLClientInfoException but catches nothing. Unlike the methods with a try
        /// block, a failure from the delegate skips the error hook and reaches the caller directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLClientInfoException" })]
        public virtual void setClientInfo(java.util.Properties arg0)
        {
            preForAll(methodObject27455, this, new object[] { arg0 });
            @delegate.setClientInfo(arg0);
            postForAll(methodObject27455);
        }

        /// <summary>
        /// This returns the delegate's Properties after postForAll, the same way
        /// getUnMatchedConnectionAttributes does, under a separate key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual java.util.Properties getConnectionAttributes()
        {
            try
            {
                preForAll(methodObject27345, this, zeroLengthObjectArray);
                return (java.util.Properties)postForAll(methodObject27345, @delegate.getConnectionAttributes());
            }
            catch (java.sql.SQLException e)
            {
                return (java.util.Properties)postForAll(methodObject27345, onErrorForAll(methodObject27345, e));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void setStmtCacheSize(int arg0)
        {
            try
            {
                preForAll(methodObject27317, this, new object[] { java.lang.Integer.valueOf(arg0) });
                @delegate.setStmtCacheSize(arg0);
                postForAll(methodObject27317);
            }
            catch (java.sql.SQLException e)
            {
                onErrorVoidForAll(methodObject27317, e);
            }
        }

        /// <summary>
        /// The long is boxed as java.lang.Long, and this overload's key, methodObject27376, differs
        /// from the string-and-int version's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual oracle.sql.NUMBER createNUMBER(long arg0)
        {
            try
            {
                preForAll(methodObject27376, this, new object[] { java.lang.Long.valueOf(arg0) });
                return (oracle.sql.NUMBER)postForAll(methodObject27376, @delegate.createNUMBER(arg0));
            }
            catch (java.sql.SQLException e)
            {
                return (oracle.sql.NUMBER)postForAll(methodObject27376, onErrorForAll(methodObject27376, e));
            }
        }
    }
}
