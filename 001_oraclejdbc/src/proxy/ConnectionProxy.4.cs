/*
 * Forwards each listed connection call to the wrapped connection in the delegate field, bracketing
 * the call with hooks inherited from NonTxnReplayableConnection. Most methods call preForAll with
 * a reflected Method object and the boxed arguments, then invoke the delegate. They pass the
 * delegate's result through postForAll and return what that hook gives back, cast to the declared
 * type. When the delegate throws SQLException, the caught exception goes to onErrorForAll, or to
 * onErrorVoidForAll for void methods, and for value-returning methods that hook's result is again
 * routed through postForAll. The commit and close methods use transaction-control and closure
 * hooks instead, and prepareCallWithKey wraps the returned statement through proxyFactory before
 * returning it.
 */
using System.Runtime.CompilerServices;

namespace oracle.jdbc.proxy
{
	public partial class ConnectionProxy : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this wrapper into its callers, and the Throws
        /// attribute records java.sql.SQLException as the checked exception this member declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual short getEndToEndECIDSequenceNumber()
        {
            // The try covers the pre and post hooks as well as the delegate call, so an
            // SQLException thrown by any of them lands in the catch below.
            try
            {
                // With no arguments, the shared zeroLengthObjectArray is passed so no fresh empty
                // array is allocated on every call.
                this.preForAll(methodObject27297, this, zeroLengthObjectArray);
                // The delegate's short is boxed with Short.valueOf so postForAll can take it as an
                // object. The caller gets postForAll's return value, not the raw delegate value,
                // so that value must be a java.lang.Short for the cast and shortValue() to
                // succeed.
                return ((global::java.lang.Short)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27297, global::java.lang.Short.valueOf(this.@delegate.getEndToEndECIDSequenceNumber()))).shortValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                // On failure the value produced by onErrorForAll takes the place of the delegate's
                // result and goes through the same postForAll step. Whether the caller sees a
                // value or an exception is decided inside onErrorForAll.
                return ((global::java.lang.Short)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27297, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27297, ex))).shortValue();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual bool isClosed()
        {
            try
            {
                this.preForAll(methodObject27443, this, zeroLengthObjectArray);
                // The delegate is cast to java.sql.Connection to reach the standard isClosed. The
                // boolean is boxed so postForAll can take it, and booleanValue() unwraps whatever
                // object comes back.
                return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27443,
                        global::java.lang.Boolean.valueOf(((global::java.sql.Connection)this.@delegate).isClosed()))).booleanValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error result must also be a java.lang.Boolean, since it is cast and unboxed
                // exactly like the success path.
                return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27443, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27443, ex))).booleanValue();
            }
        }

        /// <summary>
        /// There is no try block and no Throws attribute, so any exception from preForAll, the
        /// delegate or postForAll reaches the caller directly and never passes through
        /// onErrorForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getStmtCacheSize()
        {
            this.preForAll(methodObject27303, this, zeroLengthObjectArray);
            // The int is boxed with Integer.valueOf for postForAll and unboxed with intValue().
            // For example, a delegate value of 10 reaches the caller as 10 unless postForAll
            // returns a different Integer.
            return ((global::java.lang.Integer)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                .postForAll(methodObject27303,
                    global::java.lang.Integer.valueOf(this.@delegate.getStmtCacheSize()))).intValue();
        }

        /// <summary>
        /// This void setter has no SQLException handling, so any exception propagates unchanged to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setRemarksReporting(bool arg0)
        {
            // The flag is held as an int, 1 for true and 0 for false, and turned back into a bool
            // with num != 0 wherever it is used. So true becomes 1 and then true again.
            int num = (arg0 ? 1 : 0);
            // The argument array records the flag as a boxed java.lang.Boolean for the pre hook.
            this.preForAll(
                methodObject27315,
                this,
                new object[1]{
                    global::java.lang.Boolean.valueOf(num != 0)});
            // The receiver and Method object are captured in locals before the delegate call. The
            // same pair is then used for the one-argument postForAll overload, which takes no
            // result because the method returns nothing.
            global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
            global::java.lang.reflect.Method _tmpE = methodObject27315;
            this.@delegate.setRemarksReporting(num != 0);
            // postForAll runs only if the delegate call returned normally; an exception from the
            // setter skips it.
            _tmpThis.postForAll(_tmpE);
        }

        /// <summary>
        /// The string array goes into the argument list as one element rather than being spread
        /// out. So preForAll sees a single-element object array whose entry is the whole array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromListInCurrentSchema(string[] arg0)
        {
            try
            {
                this.preForAll(
                    methodObject27402,
                    this,
                    new object[1]{
                        arg0});
                // The descriptor array from the delegate is routed through postForAll and cast
                // back to TypeDescriptor[], so the caller receives whatever array postForAll
                // returns.
                return (global::oracle.sql.TypeDescriptor[])((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27402,
                        this.@delegate.getTypeDescriptorsFromListInCurrentSchema(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                // The value from onErrorForAll, after postForAll, must be null or a
                // TypeDescriptor[] for this cast to succeed.
                return (global::oracle.sql.TypeDescriptor[])((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27402, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27402, ex));
            }
        }

        /// <summary>
        /// Both the Time and the Calendar are forwarded unchanged to the delegate, and they appear
        /// in that order in the argument array given to preForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
        {
            try
            {
                this.preForAll(
                    methodObject27397,
                    this,
                    new object[2]
                    {
                        arg0,
                        arg1
                    });
                // The created TIMESTAMPLTZ goes through postForAll before the cast, so the caller
                // receives postForAll's return value.
                return (global::oracle.sql.TIMESTAMPLTZ)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27397, this.@delegate.createTIMESTAMPLTZ(arg0, arg1));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.TIMESTAMPLTZ)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this)
                    .postForAll(methodObject27397, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27397, ex));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual int pingDatabase(int arg0)
        {
            try
            {
                // The int is boxed with Integer.valueOf so it can sit in the object array passed
                // to preForAll, while the delegate receives the primitive unchanged.
                this.preForAll(
                    methodObject27289,
                    this,
                    new object[1]
                    {
                        global::java.lang.Integer.valueOf(arg0)
                    });
                // The delegate's int result is boxed, passed through postForAll, then unboxed with
                // intValue(); the caller receives postForAll's value.
                return ((global::java.lang.Integer)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(
                        methodObject27289,
                        global::java.lang.Integer.valueOf(this.@delegate.pingDatabase(arg0)))).intValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                // On SQLException the fallback result from onErrorForAll goes through postForAll
                // and is unboxed, so it has to be an Integer.
                return ((global::java.lang.Integer)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27289, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27289, ex))).intValue();
            }
        }

        /// <summary>
        /// commit uses a different pre hook from the other wrappers but the same post hook and the
        /// same void error hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void commit()
        {
            // Because this method is void, a failing commit is handed to onErrorVoidForAll in the
            // catch and nothing is returned. The call ends once that hook finishes.
            try
            {
                // preForTxnControl replaces preForAll here, so transaction-ending calls get their
                // own before-call handling while the after-call step stays postForAll.
                this.preForTxnControl(methodObject27415, this, zeroLengthObjectArray);
                global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27415;
                ((global::java.sql.Connection) this.@delegate).commit();
                // This runs only when the delegate's commit returns without throwing.
                _tmpThis.postForAll(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27415, ex);
            }
        }

        /// <summary>
        /// The metrics array and the short are forwarded to the delegate, and a failure goes to
        /// onErrorVoidForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void setEndToEndMetrics(string[] arg0, short arg1)
        {
            // The short is widened to an int and narrowed back before every use. The round trip is
            // lossless across the whole short range, so -32768 and 32767 both arrive unchanged.
            int num = (int) arg1;
            try
            {
                // The same value is boxed as a java.lang.Short; for example, arg1 = 7 gives num =
                // 7 and then Short.valueOf(7).
                this.preForAll(
                    methodObject27313,
                    this,
                    new object[2]
                    {
                        arg0,
                        global::java.lang.Short.valueOf((short) num)
                    });
                global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27313;
                this.@delegate.setEndToEndMetrics(arg0, (short) num);
                _tmpThis.postForAll(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27313, ex);
            }
        }

        /// <summary>
        /// The cast to SQLWarning accepts null, so a null returned by postForAll reaches the caller
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::java.sql.SQLWarning getWarnings()
        {
            try
            {
                this.preForAll(methodObject27442, this, zeroLengthObjectArray);
                // The delegate is cast to java.sql.Connection to reach the standard getWarnings.
                return (global::java.sql.SQLWarning) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27442, (object) ((global::java.sql.Connection) this.@delegate).getWarnings());
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::java.sql.SQLWarning) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27442, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27442, ex));
            }
        }

        /// <summary>
        /// createNUMBER has overloads taking a short and a BigInteger, and each passes its own
        /// Method field to the hooks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.NUMBER createNUMBER(short arg0)
        {
            // This uses the same widen-and-narrow of the short as setEndToEndMetrics; for arg0 =
            // -5 the delegate still receives -5.
            int num = (int) arg0;
            try
            {
                this.preForAll(
                    methodObject27374,
                    this,
                    new object[1]
                    {
                        global::java.lang.Short.valueOf((short) num)
                    });
                // The delegate's NUMBER passes through postForAll, and that hook's return value is
                // cast back to NUMBER.
                return (global::oracle.sql.NUMBER) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(
                        methodObject27374,
                        this.@delegate.createNUMBER((short) num));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.NUMBER) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27374, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27374, ex));
            }
        }

        /// <summary>
        /// The CallableStatement from the delegate is not handed back directly. It is first given
        /// to proxyFactory.proxyForCache together with this connection, proxyCache and the Method
        /// object, and the object that call produces is what goes through postForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::java.sql.CallableStatement prepareCallWithKey(string arg0)
        {
            try
            {
                // The single string argument is recorded for the pre hook.
                this.preForAll(methodObject27334, this, new object[1]{ arg0 });
                // The delegate call runs first, as the argument to proxyForCache. If it throws
                // SQLException, proxyForCache is never called and control moves to the catch.
                return (global::java.sql.CallableStatement) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(
                        methodObject27334,
                        this.proxyFactory.proxyForCache(
                            this.@delegate.prepareCallWithKey(arg0),
                            this,
                            this.proxyCache,
                            methodObject27334));
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error result is cast to CallableStatement, so after postForAll it must be
                // null or an object implementing that interface.
                return (global::java.sql.CallableStatement) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27334, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27334, ex));
            }
        }

        /// <summary>
        /// The string array, the Properties array and the single Properties are forwarded to the
        /// delegate in the same order they are listed for preForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.jdbc.aq.AQNotificationRegistration[] registerAQNotification(
            string[] arg0,
            global::java.util.Properties[] arg1,
            global::java.util.Properties arg2)
        {
            try
            {
                this.preForAll(
                    methodObject27351,
                    this,
                    new object[3]
                    {
                        arg0,
                        arg1,
                        arg2
                    });
                // The registration array from the delegate goes through postForAll and is cast
                // back to the array type.
                return (global::oracle.jdbc.aq.AQNotificationRegistration[]) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27351,
                        this.@delegate.registerAQNotification(arg0, arg1, arg2));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.jdbc.aq.AQNotificationRegistration[]) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27351, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27351, ex));
            }
        }

        /// <summary>
        /// The Map is recorded for the pre hook, then the standard Connection setter is called on
        /// the delegate, then the post hook runs. A failure goes to onErrorVoidForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void setTypeMap(global::java.util.Map arg0)
        {
            try
            {
                this.preForAll(methodObject27458, this, new object[1]{ arg0 });
                global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27458;
                ((global::java.sql.Connection) this.@delegate).setTypeMap(arg0);
                _tmpThis.postForAll(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27458, ex);
            }
        }

        /// <summary>
        /// The string is passed unchanged to the delegate's createINTERVALYM, and the result is
        /// returned through postForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.INTERVALYM createINTERVALYM(string arg0)
        {
            try
            {
                this.preForAll(methodObject27371, this, new object[1]{ arg0 });
                return (global::oracle.sql.INTERVALYM) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27371, this.@delegate.createINTERVALYM(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.INTERVALYM) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27371, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27371, ex));
            }
        }

        /// <summary>
        /// Like setRemarksReporting, this setter has no SQLException catch, so errors reach the
        /// caller without passing through the error hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setRestrictGetTables(bool arg0)
        {
            // true becomes 1 and false becomes 0. num != 0 then restores the original flag for
            // both the boxed Boolean and the delegate call.
            int num = arg0 ? 1 : 0;
            this.preForAll(
                methodObject27316,
                this,
                new object[1]
                {
                    global::java.lang.Boolean.valueOf(num != 0)
                });
            global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
            global::java.lang.reflect.Method _tmpE = methodObject27316;
            this.@delegate.setRestrictGetTables(num != 0);
            _tmpThis.postForAll(_tmpE);
        }

        /// <summary>
        /// This override casts the delegate to OracleConnection and has no catch, so exceptions
        /// propagate directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.sql.Connection _getPC()
        {
            this.preForAll(methodObject27285, this, zeroLengthObjectArray);
            return (global::java.sql.Connection) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                .postForAll(methodObject27285, (object) ((global::oracle.jdbc.OracleConnection) this.@delegate)._getPC());
        }

        /// <summary>
        /// The string is forwarded to the delegate. Because the method is void, the one-argument
        /// postForAll runs after a successful call and onErrorVoidForAll runs on SQLException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void clearAllApplicationContext(string arg0)
        {
            try
            {
                this.preForAll(methodObject27411, this, new object[1]{ arg0 });
                global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27411;
                this.@delegate.clearAllApplicationContext(arg0);
                _tmpThis.postForAll(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27411, ex);
            }
        }

        /// <summary>
        /// The standard java.sql.Connection setter is called on the delegate, bracketed by the same
        /// hooks as the other void wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void setCatalog(string arg0)
        {
            try
            {
                this.preForAll(methodObject27453, this, new object[1]{ arg0 });
                global::oracle.jdbc.replay.driver.NonTxnReplayableConnection _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27453;
                ((global::java.sql.Connection) this.@delegate).setCatalog(arg0);
                _tmpThis.postForAll(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27453, ex);
            }
        }

        /// <summary>
        /// This has the same shape as createTIMESTAMPLTZ but produces a TIMESTAMPTZ and uses its
        /// own Method object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
        {
            try
            {
                this.preForAll(
                    methodObject27390,
                    this,
                    new object[2]
                    {
                        arg0,
                        arg1
                    });
                return (global::oracle.sql.TIMESTAMPTZ) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27390,
                        this.@delegate.createTIMESTAMPTZ(arg0, arg1));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.TIMESTAMPTZ) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27390, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27390, ex));
            }
        }

        /// <summary>
        /// The double is boxed with Double.valueOf for the argument array, while the delegate
        /// receives the primitive value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.BINARY_DOUBLE createBINARY_DOUBLE(double arg0)
        {
            try
            {
                this.preForAll(
                    methodObject27361,
                    this,
                    new object[1]
                    {
                        global::java.lang.Double.valueOf(arg0)
                    });
                return (global::oracle.sql.BINARY_DOUBLE) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(
                        methodObject27361,
                        this.@delegate.createBINARY_DOUBLE(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.BINARY_DOUBLE) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27361, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27361, ex));
            }
        }

        /// <summary>
        /// The same BigInteger object goes into the argument array and to the delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.NUMBER createNUMBER(global::java.math.BigInteger arg0)
        {
            try
            {
                this.preForAll(methodObject27380, this, new object[1]{ arg0 });
                return (global::oracle.sql.NUMBER) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27380, this.@delegate.createNUMBER(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.sql.NUMBER) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27380, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27380, ex));
            }
        }

        /// <summary>
        /// The string, the options object and the byte array are forwarded to the delegate
        /// unchanged, and they also form the argument array for preForAll in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.jdbc.aq.AQMessage dequeue(
            string arg0,
            global::oracle.jdbc.aq.AQDequeueOptions arg1,
            byte[] arg2)
        {
            try
            {
                this.preForAll(
                    methodObject27353,
                    this,
                    new object[3]
                    {
                        arg0,
                        arg1,
                        arg2
                    });
                return (global::oracle.jdbc.aq.AQMessage) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(
                        methodObject27353,
                        this.@delegate.dequeue(arg0, arg1, arg2));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (global::oracle.jdbc.aq.AQMessage) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27353, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27353, ex));
            }
        }

        /// <summary>
        /// close is bracketed by closure-specific hooks instead of preForAll and postForAll, but a
        /// failure still goes to the shared onErrorVoidForAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void close()
        {
            try
            {
                this.preForClosure(methodObject27413, this, zeroLengthObjectArray);
                // Unlike the locals in the other wrappers, this one is typed ConnectionProxy, and
                // postForClosure is called through it.
                ConnectionProxy _tmpThis = this;
                global::java.lang.reflect.Method _tmpE = methodObject27413;
                ((global::java.sql.Connection) this.@delegate).close();
                // postForClosure runs only after the delegate's close returns normally; if close
                // throws SQLException, it is skipped.
                _tmpThis.postForClosure(_tmpE);
            }
            catch (global::java.sql.SQLException ex)
            {
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorVoidForAll(methodObject27413, ex);
            }
        }

        /// <summary>
        /// The Time value is forwarded unchanged, and the DATE is returned as postForAll gives it
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.DATE createDATE(global::java.sql.Time arg0)
        {
            try
            {
                this.preForAll(methodObject27364, this, new object[1]{ arg0 });
                return (global::oracle.sql.DATE) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27364, this.@delegate.createDATE(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                // On the error path, onErrorForAll's result is passed through postForAll and then
                // cast to DATE.
                return (global::oracle.sql.DATE) ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this)
                    .postForAll(methodObject27364, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) this).onErrorForAll(methodObject27364, ex));
            }
        }
    }
}
