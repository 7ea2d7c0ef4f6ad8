/*
 * Forwards connection calls to the wrapped @delegate object, surrounding each call with
 * interception hooks inherited from the replayable-connection base class. A method first reports
 * its method identifier and arguments to preForAll (releaseSavepoint uses preForTxnControl
 * instead). It then calls the delegate and passes the result through postForAll, returning
 * whatever postForAll hands back, cast to the declared type. When the delegate throws
 * SQLException, the exception goes to onErrorForAll or onErrorVoidForAll, and value-returning
 * methods also route the error hook's result through postForAll. Proxy arguments are unwrapped in
 * registerTAFCallback and releaseSavepoint, and createNClob returns its NClob through the proxy
 * factory and cache.
 */
namespace oracle.jdbc.proxy
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    
    
    public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, oracle.jdbc.proxy._Proxy_
    {

        /// <summary>
        /// Hook-wrapped forward of createTIMESTAMPLTZ. methodObject27691 is passed to every hook
        /// call in this method so the hooks can tell which method they are handling.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
        {
            try
            {
                // Both arguments are packed in declaration order into a new object array, and the
                // same two references then go to the delegate unchanged, so preForAll sees exactly
                // what the delegate will receive.
                this.preForAll(methodObject27691, this, new object[] {
                            arg0,
                            arg1});
                // The delegate is cast to oracle.jdbc.internal.OracleConnection to reach
                // createTIMESTAMPLTZ. The result is cast before postForAll and again after it, so
                // postForAll can substitute another object only if it is also a TIMESTAMPLTZ or
                // null; anything else makes the second cast throw InvalidCastException.
                return ((oracle.sql.TIMESTAMPLTZ)(this.postForAll(methodObject27691, ((oracle.sql.TIMESTAMPLTZ)(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).createTIMESTAMPLTZ(arg0, arg1))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                // Only SQLException is caught. It is run through ByteCodeHelper.MapException with
                // NoRemapping before reaching the error hook. Any other exception type leaves the
                // method with neither postForAll nor onErrorForAll running after preForAll.
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // The error path still returns a value: whatever onErrorForAll produces is passed
                // to postForAll and cast to TIMESTAMPLTZ. If onErrorForAll returns instead of
                // throwing, the caller receives that object as an ordinary result.
                return ((oracle.sql.TIMESTAMPLTZ)(this.postForAll(methodObject27691, this.onErrorForAll(methodObject27691, error))));
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getConnectionReleasePriority()
        {
            try
            {
                // A method with no arguments passes the shared zeroLengthObjectArray, so preForAll
                // always receives an array, never null.
                this.preForAll(methodObject27642, this, zeroLengthObjectArray);
                // The int from the delegate is boxed with Integer.valueOf so postForAll can handle
                // it as an object, then cast back and unboxed with intValue. For example, a
                // priority of 5 boxed and returned unchanged reaches the caller as 5, while a null
                // or non-Integer from postForAll makes the cast or unboxing fail.
                return ((global::java.lang.Integer)(this.postForAll(methodObject27642, ((global::java.lang.Integer)(global::java.lang.Integer.valueOf(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).getConnectionReleasePriority())))))).intValue();
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // The error hook's result goes through the same Integer cast and intValue
                // unboxing, so it must be a non-null Integer for this path to return.
                return ((global::java.lang.Integer)(this.postForAll(methodObject27642, this.onErrorForAll(methodObject27642, error)))).intValue();
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual oracle.sql.DATE createDATE(string arg0)
        {
            try
            {
                // The single string argument, which may be null, is wrapped in a one-element array
                // for the hook.
                this.preForAll(methodObject27662, this, new object[] {
                            arg0});
                // This overload keeps its own identifier, methodObject27662, separate from the
                // Time/Calendar overload's, so the hooks can tell the two createDATE variants
                // apart.
                return ((oracle.sql.DATE)(this.postForAll(methodObject27662, ((oracle.sql.DATE)(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).createDATE(arg0))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((oracle.sql.DATE)(this.postForAll(methodObject27662, this.onErrorForAll(methodObject27662, error))));
            }
        }
        
        /// <summary>
        /// There is no try/catch and no ThrowsAttribute here. An exception from preForAll, the
        /// delegate or postForAll propagates straight to the caller, and onErrorForAll is never
        /// consulted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool getXAErrorFlag()
        {
            this.preForAll(methodObject27600, this, zeroLengthObjectArray);
            // The bool is boxed with Boolean.valueOf for postForAll and unboxed with booleanValue,
            // so postForAll must return a non-null Boolean.
            return ((global::java.lang.Boolean)(this.postForAll(methodObject27600, ((global::java.lang.Boolean)(global::java.lang.Boolean.valueOf(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).getXAErrorFlag())))))).booleanValue();
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void startup(string arg0, int arg1)
        {
            try
            {
                // arg1 is boxed to Integer only for the hook's argument array; the delegate call
                // receives the plain int.
                this.preForAll(methodObject27624, this, new object[] {
                            arg0,
                            global::java.lang.Integer.valueOf(arg1)});
                this.@delegate.startup(arg0, arg1);
                // Void methods call postForAll with just the identifier, since there is no result
                // to pass on or replace.
                this.postForAll(methodObject27624);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // onErrorVoidForAll receives the exception. If it returns rather than throwing,
                // startup returns normally and the caller sees no error.
                this.onErrorVoidForAll(methodObject27624, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setDefaultExecuteBatch(int arg0)
        {
            try
            {
                this.preForAll(methodObject27604, this, new object[] {
                            global::java.lang.Integer.valueOf(arg0)});
                // The call goes to @delegate's declared type directly, with no interface cast,
                // unlike the create methods that cast to the internal OracleConnection interface.
                this.@delegate.setDefaultExecuteBatch(arg0);
                this.postForAll(methodObject27604);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // Same void error path as startup: a returning onErrorVoidForAll means the failure
                // is not reported to the caller.
                this.onErrorVoidForAll(methodObject27604, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void registerTAFCallback(oracle.jdbc.OracleOCIFailover arg0, object arg1)
        {
            try
            {
                // preForAll records the original arg1, which may still be a proxy, before any
                // unwrapping.
                this.preForAll(methodObject27634, this, new object[] {
                            arg0,
                            arg1});
                // When arg1 is a _Proxy_, the delegate receives the object from _getDelegate_
                // instead of the proxy itself; otherwise arg1 passes through as is. arg0 is never
                // unwrapped.
                this.@delegate.registerTAFCallback(arg0, (!(arg1 is oracle.jdbc.proxy._Proxy_) ? arg1 : ((oracle.jdbc.proxy._Proxy_)arg1)._getDelegate_()));
                this.postForAll(methodObject27634);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27634, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getDefaultSchemaNameForNamedTypes()
        {
            try
            {
                this.preForAll(methodObject27471, this, zeroLengthObjectArray);
                // Casting null to string succeeds, so a null from the delegate or from postForAll
                // is returned to the caller without error.
                return ((string)(this.postForAll(methodObject27471, ((string)(this.@delegate.getDefaultSchemaNameForNamedTypes())))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // On failure the caller gets whatever string, possibly null, postForAll returns
                // from the error hook's result.
                return ((string)(this.postForAll(methodObject27471, this.onErrorForAll(methodObject27471, error))));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getTxnMode()
        {
            // Like getXAErrorFlag, this has no SQLException handling, so failures bypass
            // onErrorForAll entirely.
            this.preForAll(methodObject27526, this, zeroLengthObjectArray);
            return ((global::java.lang.Integer)(this.postForAll(methodObject27526, ((global::java.lang.Integer)(global::java.lang.Integer.valueOf(this.@delegate.getTxnMode())))))).intValue();
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getUserName()
        {
            try
            {
                this.preForAll(methodObject27579, this, zeroLengthObjectArray);
                // getUserName is reached through the internal OracleConnection cast rather than
                // the delegate's declared type.
                return ((string)(this.postForAll(methodObject27579, ((string)(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).getUserName())))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((string)(this.postForAll(methodObject27579, this.onErrorForAll(methodObject27579, error))));
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual oracle.sql.BLOB createBlobWithUnpickledBytes(byte[] arg0)
        {
            try
            {
                // The byte array is placed in the hook's argument array by reference, so preForAll
                // and the delegate see the same array instance, and any change either makes to its
                // contents is visible to the other.
                this.preForAll(methodObject27538, this, new object[] {
                            arg0});
                // The BLOB is returned as the delegate created it, without proxy wrapping, unlike
                // the NClob in createNClob.
                return ((oracle.sql.BLOB)(this.postForAll(methodObject27538, ((oracle.sql.BLOB)(this.@delegate.createBlobWithUnpickledBytes(arg0))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((oracle.sql.BLOB)(this.postForAll(methodObject27538, this.onErrorForAll(methodObject27538, error))));
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAutoClose(bool arg0)
        {
            // The bool is turned into 1 or 0 and recovered below with flag != 0, so true gives 1
            // and then true again, and false gives 0 and then false; the hook and the delegate get
            // the same value.
            int flag = arg0 ? 1 : 0;
            try
            {
                // Boolean.valueOf boxes the recovered value so it fits the object array.
                this.preForAll(methodObject27603, this, new object[] {
                            global::java.lang.Boolean.valueOf(flag != 0)});
                this.@delegate.setAutoClose(flag != 0);
                this.postForAll(methodObject27603);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27603, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.sql.NClob createNClob()
        {
            try
            {
                this.preForAll(methodObject27718, this, zeroLengthObjectArray);
                // The delegate is cast to java.sql.Connection for createNClob. The raw NClob goes
                // to proxyFactory.proxyForCreateCache together with this connection, proxyCache
                // and the identifier, and postForAll receives the object that call returns, not
                // the raw NClob.
                return ((global::java.sql.NClob)(this.postForAll(methodObject27718, ((global::java.sql.NClob)(this.proxyFactory.proxyForCreateCache(((global::java.sql.Connection)(this.@delegate)).createNClob(), this, this.proxyCache, methodObject27718))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // The error path skips the proxy factory: the error hook's result goes straight to
                // postForAll and is cast to NClob.
                return ((global::java.sql.NClob)(this.postForAll(methodObject27718, this.onErrorForAll(methodObject27718, error))));
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual oracle.sql.DATE createDATE(global::java.sql.Time arg0, global::java.util.Calendar arg1)
        {
            try
            {
                // Time and Calendar references are forwarded unchanged; either may be null as far
                // as this wrapper is concerned.
                this.preForAll(methodObject27660, this, new object[] {
                            arg0,
                            arg1});
                // methodObject27660 distinguishes this overload from the string version of
                // createDATE.
                return ((oracle.sql.DATE)(this.postForAll(methodObject27660, ((oracle.sql.DATE)(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).createDATE(arg0, arg1))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((oracle.sql.DATE)(this.postForAll(methodObject27660, this.onErrorForAll(methodObject27660, error))));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool isProxySession()
        {
            // No try/catch: exceptions propagate without reaching the error hooks.
            this.preForAll(methodObject27636, this, zeroLengthObjectArray);
            return ((global::java.lang.Boolean)(this.postForAll(methodObject27636, ((global::java.lang.Boolean)(global::java.lang.Boolean.valueOf(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).isProxySession())))))).booleanValue();
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual oracle.sql.NUMBER createNUMBER(bool arg0)
        {
            // The same bool-to-int-and-back round trip as setAutoClose keeps the boxed hook
            // argument and the delegate argument equal.
            int flag = arg0 ? 1 : 0;
            try
            {
                this.preForAll(methodObject27665, this, new object[] {
                            global::java.lang.Boolean.valueOf(flag != 0)});
                // The NUMBER comes from the internal OracleConnection interface and must survive
                // postForAll as a NUMBER or null.
                return ((oracle.sql.NUMBER)(this.postForAll(methodObject27665, ((oracle.sql.NUMBER)(((oracle.jdbc.@internal.OracleConnection)(this.@delegate)).createNUMBER(flag != 0))))));
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((oracle.sql.NUMBER)(this.postForAll(methodObject27665, this.onErrorForAll(methodObject27665, error))));
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTransactionIsolation(int arg0)
        {
            try
            {
                // The isolation level is boxed for the hook but passed to the delegate as a plain
                // int, with no range check in this wrapper.
                this.preForAll(methodObject27749, this, new object[] {
                            global::java.lang.Integer.valueOf(arg0)});
                this.@delegate.setTransactionIsolation(arg0);
                this.postForAll(methodObject27749);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27749, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool getAutoCommit()
        {
            try
            {
                this.preForAll(methodObject27737, this, zeroLengthObjectArray);
                // getAutoCommit is called through the java.sql.Connection cast; the bool is boxed
                // for postForAll and unboxed on return.
                return ((global::java.lang.Boolean)(this.postForAll(methodObject27737, ((global::java.lang.Boolean)(global::java.lang.Boolean.valueOf(((global::java.sql.Connection)(this.@delegate)).getAutoCommit())))))).booleanValue();
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // onErrorForAll's result must be a non-null Boolean, or booleanValue cannot
                // produce a return value.
                return ((global::java.lang.Boolean)(this.postForAll(methodObject27737, this.onErrorForAll(methodObject27737, error)))).booleanValue();
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addXSEventListener(oracle.jdbc.@internal.XSEventListener arg0)
        {
            try
            {
                this.preForAll(methodObject27551, this, new object[] {
                            arg0});
                // The listener is passed through as given, with no proxy unwrapping.
                this.@delegate.addXSEventListener(arg0);
                this.postForAll(methodObject27551);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27551, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short getJdbcCsId()
        {
            try
            {
                this.preForAll(methodObject27501, this, zeroLengthObjectArray);
                // A short result is boxed with Short.valueOf and read back with shortValue, so
                // postForAll must return a Short.
                return ((global::java.lang.Short)(this.postForAll(methodObject27501, ((global::java.lang.Short)(global::java.lang.Short.valueOf(this.@delegate.getJdbcCsId())))))).shortValue();
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((global::java.lang.Short)(this.postForAll(methodObject27501, this.onErrorForAll(methodObject27501, error)))).shortValue();
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getHoldability()
        {
            try
            {
                this.preForAll(methodObject27734, this, zeroLengthObjectArray);
                // Holdability travels boxed as Integer through postForAll, the same way as
                // getConnectionReleasePriority.
                return ((global::java.lang.Integer)(this.postForAll(methodObject27734, ((global::java.lang.Integer)(global::java.lang.Integer.valueOf(((global::java.sql.Connection)(this.@delegate)).getHoldability())))))).intValue();
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((global::java.lang.Integer)(this.postForAll(methodObject27734, this.onErrorForAll(methodObject27734, error)))).intValue();
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void releaseSavepoint(global::java.sql.Savepoint arg0)
        {
            try
            {
                // This is the only method here that uses preForTxnControl instead of preForAll;
                // postForAll and onErrorVoidForAll are still used afterward. A proxied Savepoint
                // is unwrapped through _getDelegate_ before the Connection-cast delegate releases
                // it.
                this.preForTxnControl(methodObject27713, this, new object[] {
                            arg0});
                ((global::java.sql.Connection)(this.@delegate)).releaseSavepoint((!(((object)(arg0)) is oracle.jdbc.proxy._Proxy_) ? arg0 : ((global::java.sql.Savepoint)(((oracle.jdbc.proxy._Proxy_)(arg0))._getDelegate_()))));
                // postForAll runs only after the delegate has released the savepoint successfully.
                this.postForAll(methodObject27713);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27713, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void closeInternal(bool arg0)
        {
            // The bool is normalised through an int and compared back, leaving its value unchanged
            // for both the hook and the delegate.
            int flag = arg0 ? 1 : 0;
            try
            {
                this.preForAll(methodObject27531, this, new object[] {
                            global::java.lang.Boolean.valueOf(flag != 0)});
                // closeInternal is forwarded like any other void call, so preForAll sees the close
                // request before the delegate acts on it.
                this.@delegate.closeInternal(flag != 0);
                this.postForAll(methodObject27531);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                this.onErrorVoidForAll(methodObject27531, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAbandonedTimeoutEnabled(bool arg0)
        {
            int flag = arg0 ? 1 : 0;
            try
            {
                // The flag is boxed for the hook array; the delegate receives the recovered bool.
                this.preForAll(methodObject27529, this, new object[] {
                            global::java.lang.Boolean.valueOf(flag != 0)});
                this.@delegate.setAbandonedTimeoutEnabled(flag != 0);
                this.postForAll(methodObject27529);
                return ;
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                // A failure to change the abandoned-timeout setting goes to onErrorVoidForAll, and
                // the method returns if that hook does.
                this.onErrorVoidForAll(methodObject27529, error);
                return ;
            }
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int CHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2)
        {
            try
            {
                // Both arrays go into the hook array by reference and arg1 is boxed as Integer.
                // The delegate receives the same array instances, so any writes it makes into arg2
                // land in the caller's array.
                this.preForAll(methodObject27508, this, new object[] {
                            arg0,
                            global::java.lang.Integer.valueOf(arg1),
                            arg2});
                // The int from the delegate is boxed for postForAll and unboxed with intValue, so
                // the caller gets postForAll's Integer rather than the delegate's value directly.
                return ((global::java.lang.Integer)(this.postForAll(methodObject27508, ((global::java.lang.Integer)(global::java.lang.Integer.valueOf(this.@delegate.CHARBytesToJavaChars(arg0, arg1, arg2))))))).intValue();
            }
            catch (global::java.sql.SQLException thrown)
            {
                global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
                global::java.sql.SQLException error = mapped;
                return ((global::java.lang.Integer)(this.postForAll(methodObject27508, this.onErrorForAll(methodObject27508, error)))).intValue();
            }
        }
    }
}
