/*
 * Forwards a batch of Oracle connection calls to the wrapped connection in @delegate, surrounding
 * each with hooks from the NonTxnReplayableConnection base class. Every method first reports its
 * method object and boxed arguments to preForAll, then calls the delegate, then hands the result
 * to postForAll, whose return value is cast back to the declared type and returned. Methods
 * declaring SQLException catch it and pass it to onErrorForAll, or onErrorVoidForAll for void
 * methods, and the hook's output stands in for the result. Three results (the logical connection,
 * the descriptor and the prepared call) are first wrapped by proxyFactory.proxyForCache, which is
 * given this proxy and the shared proxyCache.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace oracle.jdbc.proxy
{
    public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.OracleConnection, global::oracle.jdbc.proxy._Proxy_
    {
        /// <summary>
        /// NoInlining keeps this method as its own frame instead of letting it be merged into
        /// callers, and the Throws attribute records for IKVM that the Java method declares the
        /// checked SQLException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::java.sql.Connection getLogicalConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0, bool arg1)
        {
            // The pre-hook sits inside the try block, so a SQLException raised by preForAll itself
            // also ends in onErrorForAll, not only one thrown by the delegate.
            try
            {
                // The boolean is boxed with Boolean.valueOf because the hook receives arguments as
                // an object array, kept in the same order as the parameters.
                base.preForAll(methodObject27524, this, new object[] {
                        ((object)(arg0)), global::java.lang.Boolean.valueOf(arg1)});
                // The logical connection from the delegate is wrapped by proxyForCache, with this
                // proxy, the shared proxyCache and the method object, before postForAll sees it,
                // so the caller receives the wrapper or whatever postForAll substitutes.
                return ((global::java.sql.Connection)(base.postForAll(methodObject27524, proxyFactory.proxyForCache(((object)(@delegate.getLogicalConnection(arg0, arg1))), this, proxyCache, methodObject27524))));
            }
            catch (global::java.sql.SQLException ex)
            {
                // On failure the value returned by onErrorForAll is fed through postForAll as if
                // the delegate had produced it, then cast to Connection, so that value must be a
                // Connection or null.
                return ((global::java.sql.Connection)(base.postForAll(methodObject27524, base.onErrorForAll(methodObject27524, ex))));
            }
        }
        
        /// <summary>
        /// No Throws attribute and no try block here, so any exception from the hooks or the
        /// delegate leaves the method without passing through onErrorForAll.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getDescriptor(byte[] arg0)
        {
            base.preForAll(methodObject27461, this, new object[] {
                    ((object)(arg0))});
            // The result is wrapped by proxyForCache like the other cached results and returned as
            // a plain object, so no cast is applied on the way out.
            return ((object)(base.postForAll(methodObject27461, proxyFactory.proxyForCache(@delegate.getDescriptor(arg0), this, proxyCache, methodObject27461))));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
        {
            try
            {
                base.preForAll(methodObject27690, this, new object[] {
                        ((object)(arg0)), ((object)(arg1))});
                // The delegate is cast to the oracle.jdbc.OracleConnection interface to reach this
                // method; the TIMESTAMPLTZ it returns is not wrapped by proxyForCache, so the
                // caller gets it as is unless postForAll replaces it.
                return ((global::oracle.sql.TIMESTAMPLTZ)(base.postForAll(methodObject27690, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createTIMESTAMPLTZ(arg0, arg1))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.TIMESTAMPLTZ)(base.postForAll(methodObject27690, base.onErrorForAll(methodObject27690, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual int pingDatabase(int arg0)
        {
            try
            {
                // The int argument is boxed with Integer.valueOf for the pre-hook, while the
                // delegate still receives the primitive arg0.
                base.preForAll(methodObject27582, this, new object[] {
                        global::java.lang.Integer.valueOf(arg0)});
                // Example: pingDatabase(5) boxes 5 for the pre-hook; if the delegate returns 0,
                // that int is boxed, handed to postForAll, and the returned object is cast to
                // Integer and unboxed, so postForAll must give back a java.lang.Integer.
                return ((global::java.lang.Integer)(base.postForAll(methodObject27582, ((object)(global::java.lang.Integer.valueOf(((global::oracle.jdbc.OracleConnection)(@delegate)).pingDatabase(arg0))))))).intValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error path unboxes the hook output the same way, so onErrorForAll must also
                // yield an Integer for this int-returning method.
                return ((global::java.lang.Integer)(base.postForAll(methodObject27582, base.onErrorForAll(methodObject27582, ex)))).intValue();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual void setEndToEndMetrics(string[] arg0, short arg1)
        {
            try
            {
                // The string array goes into the argument array as a reference, and the short is
                // boxed with Short.valueOf.
                base.preForAll(methodObject27606, this, new object[] {
                        ((object)(arg0)), global::java.lang.Short.valueOf(arg1)});
                ((global::oracle.jdbc.OracleConnection)(@delegate)).setEndToEndMetrics(arg0, arg1);
                // Void methods use the single-argument postForAll because there is no result to
                // pass or replace; it runs only when the delegate call returned normally.
                base.postForAll(methodObject27606);
            }
            catch (global::java.sql.SQLException ex)
            {
                // For void methods the exception goes to onErrorVoidForAll, and postForAll is not
                // called on this path.
                base.onErrorVoidForAll(methodObject27606, ex);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual string getURL()
        {
            try
            {
                // zeroLengthObjectArray is passed by every parameterless hooked method in this
                // file instead of allocating a new empty array per call.
                base.preForAll(methodObject27462, this, zeroLengthObjectArray);
                // getURL is reached on the delegate without the interface cast, and the string is
                // returned as postForAll hands it back.
                return ((string)(base.postForAll(methodObject27462, ((object)(@delegate.getURL())))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((string)(base.postForAll(methodObject27462, base.onErrorForAll(methodObject27462, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.NUMBER createNUMBER(short arg0)
        {
            try
            {
                base.preForAll(methodObject27667, this, new object[] {
                        global::java.lang.Short.valueOf(arg0)});
                // This createNUMBER overload reports methodObject27667, while the BigInteger
                // overload further down reports methodObject27673, so each overload reaches the
                // hooks under its own method object.
                return ((global::oracle.sql.NUMBER)(base.postForAll(methodObject27667, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createNUMBER(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.NUMBER)(base.postForAll(methodObject27667, base.onErrorForAll(methodObject27667, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.TIMEZONETAB getTIMEZONETAB()
        {
            try
            {
                base.preForAll(methodObject27555, this, zeroLengthObjectArray);
                // The time zone table is passed through postForAll unwrapped and cast back to
                // TIMEZONETAB.
                return ((global::oracle.sql.TIMEZONETAB)(base.postForAll(methodObject27555, ((object)(@delegate.getTIMEZONETAB())))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.TIMEZONETAB)(base.postForAll(methodObject27555, base.onErrorForAll(methodObject27555, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::java.sql.CallableStatement prepareCallWithKey(string arg0)
        {
            try
            {
                base.preForAll(methodObject27627, this, new object[] {
                        ((object)(arg0))});
                // The callable statement is wrapped by proxyForCache before the post-hook runs, so
                // later calls the caller makes on it go through that wrapper rather than straight
                // to the delegate's statement.
                return ((global::java.sql.CallableStatement)(base.postForAll(methodObject27627, proxyFactory.proxyForCache(((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).prepareCallWithKey(arg0))), this, proxyCache, methodObject27627))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::java.sql.CallableStatement)(base.postForAll(methodObject27627, base.onErrorForAll(methodObject27627, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual int getHeapAllocSize()
        {
            try
            {
                base.preForAll(methodObject27527, this, zeroLengthObjectArray);
                // Same box-then-unbox round trip as pingDatabase, with the shared empty array as
                // the argument list.
                return ((global::java.lang.Integer)(base.postForAll(methodObject27527, ((object)(global::java.lang.Integer.valueOf(@delegate.getHeapAllocSize())))))).intValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::java.lang.Integer)(base.postForAll(methodObject27527, base.onErrorForAll(methodObject27527, ex)))).intValue();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.jdbc.aq.AQNotificationRegistration[] registerAQNotification(string[] arg0, global::java.util.Properties[] arg1, global::java.util.Properties arg2)
        {
            try
            {
                // Both arrays and the Properties object go into the argument array as references,
                // so the pre-hook sees the same instances the delegate receives next.
                base.preForAll(methodObject27644, this, new object[] {
                        ((object)(arg0)), ((object)(arg1)), ((object)(arg2))});
                // The registration array is returned without proxyForCache wrapping, cast back
                // from whatever postForAll returns.
                return ((global::oracle.jdbc.aq.AQNotificationRegistration[])(base.postForAll(methodObject27644, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).registerAQNotification(arg0, arg1, arg2))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.jdbc.aq.AQNotificationRegistration[])(base.postForAll(methodObject27644, base.onErrorForAll(methodObject27644, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.INTERVALYM createINTERVALYM(string arg0)
        {
            try
            {
                base.preForAll(methodObject27664, this, new object[] {
                        ((object)(arg0))});
                return ((global::oracle.sql.INTERVALYM)(base.postForAll(methodObject27664, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createINTERVALYM(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.INTERVALYM)(base.postForAll(methodObject27664, base.onErrorForAll(methodObject27664, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual int javaCharsToNCHARBytes(char[] arg0, int arg1, byte[] arg2)
        {
            try
            {
                base.preForAll(methodObject27518, this, new object[] {
                        ((object)(arg0)), global::java.lang.Integer.valueOf(arg1), ((object)(arg2))});
                // The count from the delegate is boxed to an Integer for postForAll and unboxed
                // with intValue, so the hook must return an Integer here too.
                return ((global::java.lang.Integer)(base.postForAll(methodObject27518, ((object)(global::java.lang.Integer.valueOf(@delegate.javaCharsToNCHARBytes(arg0, arg1, arg2))))))).intValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::java.lang.Integer)(base.postForAll(methodObject27518, base.onErrorForAll(methodObject27518, ex)))).intValue();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.BINARY_DOUBLE createBINARY_DOUBLE(double arg0)
        {
            try
            {
                // Double.valueOf boxes the double argument for the pre-hook only; the delegate is
                // called with the primitive value.
                base.preForAll(methodObject27654, this, new object[] {
                        global::java.lang.Double.valueOf(arg0)});
                return ((global::oracle.sql.BINARY_DOUBLE)(base.postForAll(methodObject27654, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createBINARY_DOUBLE(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.BINARY_DOUBLE)(base.postForAll(methodObject27654, base.onErrorForAll(methodObject27654, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.NUMBER createNUMBER(global::java.math.BigInteger arg0)
        {
            try
            {
                base.preForAll(methodObject27673, this, new object[] {
                        ((object)(arg0))});
                // Unlike the short overload, the BigInteger argument is already an object and goes
                // into the argument array directly.
                return ((global::oracle.sql.NUMBER)(base.postForAll(methodObject27673, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createNUMBER(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.NUMBER)(base.postForAll(methodObject27673, base.onErrorForAll(methodObject27673, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, byte[] arg2)
        {
            try
            {
                base.preForAll(methodObject27646, this, new object[] {
                        ((object)(arg0)), ((object)(arg1)), ((object)(arg2))});
                // The dequeued message is returned as produced by the delegate or as replaced by
                // postForAll; it is not wrapped by proxyForCache.
                return ((global::oracle.jdbc.aq.AQMessage)(base.postForAll(methodObject27646, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).dequeue(arg0, arg1, arg2))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.jdbc.aq.AQMessage)(base.postForAll(methodObject27646, base.onErrorForAll(methodObject27646, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual short getStructAttrCsId()
        {
            try
            {
                base.preForAll(methodObject27597, this, zeroLengthObjectArray);
                // For a short result the round trip uses Short.valueOf and shortValue, so
                // postForAll must return a java.lang.Short.
                return ((global::java.lang.Short)(base.postForAll(methodObject27597, ((object)(global::java.lang.Short.valueOf(((global::oracle.jdbc.OracleConnection)(@delegate)).getStructAttrCsId())))))).shortValue();
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::java.lang.Short)(base.postForAll(methodObject27597, base.onErrorForAll(methodObject27597, ex)))).shortValue();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual void setConnectionReleasePriority(int arg0)
        {
            try
            {
                base.preForAll(methodObject27641, this, new object[] {
                        global::java.lang.Integer.valueOf(arg0)});
                ((global::oracle.jdbc.OracleConnection)(@delegate)).setConnectionReleasePriority(arg0);
                // postForAll runs only after the priority was set on the delegate without an
                // exception.
                base.postForAll(methodObject27641);
            }
            catch (global::java.sql.SQLException ex)
            {
                base.onErrorVoidForAll(methodObject27641, ex);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::oracle.sql.DATE arg0)
        {
            try
            {
                base.preForAll(methodObject27676, this, new object[] {
                        ((object)(arg0))});
                return ((global::oracle.sql.TIMESTAMP)(base.postForAll(methodObject27676, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createTIMESTAMP(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.TIMESTAMP)(base.postForAll(methodObject27676, base.onErrorForAll(methodObject27676, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool getRestrictGetTables()
        {
            // No try block: this method declares no checked exception, so errors skip
            // onErrorForAll.
            base.preForAll(methodObject27592, this, zeroLengthObjectArray);
            // The boolean result is boxed for postForAll and unboxed with booleanValue, so the
            // hook must return a java.lang.Boolean.
            return ((global::java.lang.Boolean)(base.postForAll(methodObject27592, ((object)(global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)(@delegate)).getRestrictGetTables())))))).booleanValue();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::java.util.Properties getUnMatchedConnectionAttributes()
        {
            try
            {
                base.preForAll(methodObject27639, this, zeroLengthObjectArray);
                return ((global::java.util.Properties)(base.postForAll(methodObject27639, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).getUnMatchedConnectionAttributes())))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::java.util.Properties)(base.postForAll(methodObject27639, base.onErrorForAll(methodObject27639, ex))));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setUsingXAFlag(bool arg0)
        {
            // Also unguarded, so the calls are only preForAll, the delegate setter and the
            // single-argument postForAll, in that order.
            base.preForAll(methodObject27622, this, new object[] {
                    global::java.lang.Boolean.valueOf(arg0)});
            ((global::oracle.jdbc.OracleConnection)(@delegate)).setUsingXAFlag(arg0);
            base.postForAll(methodObject27622);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.sql.SQLException"})]
        public virtual global::oracle.sql.DATE createDATE(global::java.sql.Date arg0)
        {
            try
            {
                base.preForAll(methodObject27656, this, new object[] {
                        ((object)(arg0))});
                // As with the other create methods in this file, the oracle.sql value from the
                // delegate is returned without proxyForCache wrapping.
                return ((global::oracle.sql.DATE)(base.postForAll(methodObject27656, ((object)(((global::oracle.jdbc.OracleConnection)(@delegate)).createDATE(arg0))))));
            }
            catch (global::java.sql.SQLException ex)
            {
                return ((global::oracle.sql.DATE)(base.postForAll(methodObject27656, base.onErrorForAll(methodObject27656, ex))));
            }
        }
    }
}
