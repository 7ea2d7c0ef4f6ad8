/*
 * Wraps an OracleConnection held in @delegate and forwards each call shown here to it, bracketing
 * every call with hooks inherited from NonTxnReplayableConnection. The order is always the same: a
 * pre hook receives the intercepted Method plus the arguments boxed into an object array, the
 * delegate runs, and then a post hook runs; a SQLException from inside the try goes to an error
 * hook instead. Value-returning methods pass their result through postForAll and return whatever
 * that hook returns, cast to the declared type. Statement factories wrap the delegate's new
 * statement through proxyFactory and the shared proxyCache before the post hook sees it. Arguments
 * that are themselves proxies are unwrapped with _getDelegate_ before they reach the delegate.
 */
namespace oracle.jdbc.proxy
{
    [global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.OracleConnection", "oracle.jdbc.proxy._Proxy_" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_
    {
        // The wrapped Oracle connection that receives every forwarded call; _getDelegate_ returns
        // this same reference.
        private global::oracle.jdbc.OracleConnection @delegate;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private object creator;
        // Wraps statements returned by prepareCall and prepareStatement through
        // proxyForCreateCache, so callers receive proxies instead of the delegate's own statement
        // objects.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::oracle.jdbc.proxy.ProxyFactory proxyFactory;
        // Map passed to proxyForCreateCache together with this connection and the intercepted
        // Method each time a statement is wrapped; one instance serves both statement factories
        // shown here.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Object;Ljava/lang/Object;>;")]
        private global::java.util.Map proxyCache;
        // Argument array passed to preForAll by wrappers whose method takes no parameters, such as
        // getDefaultTimeZone, so those calls build no new array.
        private static object[] zeroLengthObjectArray;
        // Each of these static Method fields identifies one intercepted method, and a wrapper
        // passes the same field to its pre, post and error hooks so they can tie the three events
        // to one call; for example setExplicitCachingEnabled uses methodObject27323 for preForAll,
        // postForAll and onErrorVoidForAll.
        private static global::java.lang.reflect.Method methodObject27323;
        private static global::java.lang.reflect.Method methodObject27354;
        private static global::java.lang.reflect.Method methodObject27356;
        private static global::java.lang.reflect.Method methodObject27409;
        private static global::java.lang.reflect.Method methodObject27432;
        private static global::java.lang.reflect.Method methodObject27269;
        private static global::java.lang.reflect.Method methodObject27291;
        private static global::java.lang.reflect.Method methodObject27384;
        private static global::java.lang.reflect.Method methodObject27279;
        private static global::java.lang.reflect.Method methodObject27302;
        private static global::java.lang.reflect.Method methodObject27436;
        private static global::java.lang.reflect.Method methodObject27274;
        private static global::java.lang.reflect.Method methodObject27368;
        private static global::java.lang.reflect.Method methodObject27370;
        private static global::java.lang.reflect.Method methodObject27428;
        private static global::java.lang.reflect.Method methodObject27375;
        private static global::java.lang.reflect.Method methodObject27301;
        private static global::java.lang.reflect.Method methodObject27288;
        private static global::java.lang.reflect.Method methodObject27398;
        private static global::java.lang.reflect.Method methodObject27349;
        private static global::java.lang.reflect.Method methodObject27369;
        private static global::java.lang.reflect.Method methodObject27307;
        private static global::java.lang.reflect.Method methodObject27331;
        private static global::java.lang.reflect.Method methodObject27311;
        private static global::java.lang.reflect.Method methodObject27341;
        private static global::java.lang.reflect.Method methodObject27382;
        private static global::java.lang.reflect.Method methodObject27282;
        private static global::java.lang.reflect.Method methodObject27286;
        private static global::java.lang.reflect.Method methodObject27418;
        private static global::java.lang.reflect.Method methodObject27293;
        private static global::java.lang.reflect.Method methodObject27412;
        private static global::java.lang.reflect.Method methodObject27396;
        private static global::java.lang.reflect.Method methodObject27310;
        private static global::java.lang.reflect.Method methodObject27425;
        private static global::java.lang.reflect.Method methodObject27367;
        private static global::java.lang.reflect.Method methodObject27366;
        private static global::java.lang.reflect.Method methodObject27284;
        private static global::java.lang.reflect.Method methodObject27343;
        private static global::java.lang.reflect.Method methodObject27372;
        private static global::java.lang.reflect.Method methodObject27327;
        private static global::java.lang.reflect.Method methodObject27457;
        private static global::java.lang.reflect.Method methodObject27389;
        private static global::java.lang.reflect.Method methodObject27444;
        private static global::java.lang.reflect.Method methodObject27448;
        private static global::java.lang.reflect.Method methodObject27360;
        private static global::java.lang.reflect.Method methodObject27365;
        private static global::java.lang.reflect.Method methodObject27340;
        private static global::java.lang.reflect.Method methodObject27441;
        private static global::java.lang.reflect.Method methodObject27420;
        private static global::java.lang.reflect.Method methodObject27410;
        private static global::java.lang.reflect.Method methodObject27416;
        private static global::java.lang.reflect.Method methodObject27314;
        private static global::java.lang.reflect.Method methodObject27290;
        private static global::java.lang.reflect.Method methodObject27426;
        private static global::java.lang.reflect.Method methodObject27357;
        private static global::java.lang.reflect.Method methodObject27298;
        private static global::java.lang.reflect.Method methodObject27405;
        private static global::java.lang.reflect.Method methodObject27401;
        private static global::java.lang.reflect.Method methodObject27294;
        private static global::java.lang.reflect.Method methodObject27408;
        private static global::java.lang.reflect.Method methodObject27400;
        private static global::java.lang.reflect.Method methodObject27319;
        private static global::java.lang.reflect.Method methodObject27392;
        private static global::java.lang.reflect.Method methodObject27339;
        private static global::java.lang.reflect.Method methodObject27447;
        private static global::java.lang.reflect.Method methodObject27414;
        private static global::java.lang.reflect.Method methodObject27306;
        private static global::java.lang.reflect.Method methodObject27295;
        private static global::java.lang.reflect.Method methodObject27350;
        private static global::java.lang.reflect.Method methodObject27429;
        private static global::java.lang.reflect.Method methodObject27287;
        private static global::java.lang.reflect.Method methodObject27459;
        private static global::java.lang.reflect.Method methodObject27321;
        private static global::java.lang.reflect.Method methodObject27440;
        private static global::java.lang.reflect.Method methodObject27386;
        private static global::java.lang.reflect.Method methodObject27270;
        private static global::java.lang.reflect.Method methodObject27430;
        private static global::java.lang.reflect.Method methodObject27391;
        private static global::java.lang.reflect.Method methodObject27278;
        private static global::java.lang.reflect.Method methodObject27333;
        private static global::java.lang.reflect.Method methodObject27434;
        private static global::java.lang.reflect.Method methodObject27355;
        private static global::java.lang.reflect.Method methodObject27431;
        private static global::java.lang.reflect.Method methodObject27404;
        private static global::java.lang.reflect.Method methodObject27359;
        private static global::java.lang.reflect.Method methodObject27460;
        private static global::java.lang.reflect.Method methodObject27427;
        private static global::java.lang.reflect.Method methodObject27456;
        private static global::java.lang.reflect.Method methodObject27438;
        private static global::java.lang.reflect.Method methodObject27439;
        private static global::java.lang.reflect.Method methodObject27297;
        private static global::java.lang.reflect.Method methodObject27443;
        private static global::java.lang.reflect.Method methodObject27303;
        private static global::java.lang.reflect.Method methodObject27315;
        private static global::java.lang.reflect.Method methodObject27402;
        private static global::java.lang.reflect.Method methodObject27397;
        private static global::java.lang.reflect.Method methodObject27289;
        private static global::java.lang.reflect.Method methodObject27415;
        private static global::java.lang.reflect.Method methodObject27313;
        private static global::java.lang.reflect.Method methodObject27442;
        private static global::java.lang.reflect.Method methodObject27374;
        private static global::java.lang.reflect.Method methodObject27334;
        private static global::java.lang.reflect.Method methodObject27351;
        private static global::java.lang.reflect.Method methodObject27458;
        private static global::java.lang.reflect.Method methodObject27371;
        private static global::java.lang.reflect.Method methodObject27316;
        private static global::java.lang.reflect.Method methodObject27285;
        private static global::java.lang.reflect.Method methodObject27411;
        private static global::java.lang.reflect.Method methodObject27453;
        private static global::java.lang.reflect.Method methodObject27390;
        private static global::java.lang.reflect.Method methodObject27361;
        private static global::java.lang.reflect.Method methodObject27380;
        private static global::java.lang.reflect.Method methodObject27353;
        private static global::java.lang.reflect.Method methodObject27413;
        private static global::java.lang.reflect.Method methodObject27364;
        private static global::java.lang.reflect.Method methodObject27304;
        private static global::java.lang.reflect.Method methodObject27348;
        private static global::java.lang.reflect.Method methodObject27383;
        private static global::java.lang.reflect.Method methodObject27299;
        private static global::java.lang.reflect.Method methodObject27346;
        private static global::java.lang.reflect.Method methodObject27417;
        private static global::java.lang.reflect.Method methodObject27329;
        private static global::java.lang.reflect.Method methodObject27363;
        private static global::java.lang.reflect.Method methodObject27424;
        private static global::java.lang.reflect.Method methodObject27419;
        private static global::java.lang.reflect.Method methodObject27433;
        private static global::java.lang.reflect.Method methodObject27280;
        private static global::java.lang.reflect.Method methodObject27322;
        private static global::java.lang.reflect.Method methodObject27326;
        private static global::java.lang.reflect.Method methodObject27388;
        private static global::java.lang.reflect.Method methodObject27381;
        private static global::java.lang.reflect.Method methodObject27325;
        private static global::java.lang.reflect.Method methodObject27406;
        private static global::java.lang.reflect.Method methodObject27399;
        private static global::java.lang.reflect.Method methodObject27318;
        private static global::java.lang.reflect.Method methodObject27362;
        private static global::java.lang.reflect.Method methodObject27455;
        private static global::java.lang.reflect.Method methodObject27345;
        private static global::java.lang.reflect.Method methodObject27317;
        private static global::java.lang.reflect.Method methodObject27376;
        private static global::java.lang.reflect.Method methodObject27335;
        private static global::java.lang.reflect.Method methodObject27271;
        private static global::java.lang.reflect.Method methodObject27445;
        private static global::java.lang.reflect.Method methodObject27344;
        private static global::java.lang.reflect.Method methodObject27378;
        private static global::java.lang.reflect.Method methodObject27312;
        private static global::java.lang.reflect.Method methodObject27403;
        private static global::java.lang.reflect.Method methodObject27342;
        private static global::java.lang.reflect.Method methodObject27324;
        private static global::java.lang.reflect.Method methodObject27421;
        private static global::java.lang.reflect.Method methodObject27275;
        private static global::java.lang.reflect.Method methodObject27309;
        private static global::java.lang.reflect.Method methodObject27305;
        private static global::java.lang.reflect.Method methodObject27300;
        private static global::java.lang.reflect.Method methodObject27277;
        private static global::java.lang.reflect.Method methodObject27273;
        private static global::java.lang.reflect.Method methodObject27336;
        private static global::java.lang.reflect.Method methodObject27358;
        private static global::java.lang.reflect.Method methodObject27328;
        private static global::java.lang.reflect.Method methodObject27435;
        private static global::java.lang.reflect.Method methodObject27308;
        private static global::java.lang.reflect.Method methodObject27387;
        private static global::java.lang.reflect.Method methodObject27423;
        private static global::java.lang.reflect.Method methodObject27276;
        private static global::java.lang.reflect.Method methodObject27451;
        private static global::java.lang.reflect.Method methodObject27292;
        private static global::java.lang.reflect.Method methodObject27393;
        private static global::java.lang.reflect.Method methodObject27379;
        private static global::java.lang.reflect.Method methodObject27437;
        private static global::java.lang.reflect.Method methodObject27394;
        private static global::java.lang.reflect.Method methodObject27422;
        private static global::java.lang.reflect.Method methodObject27452;
        private static global::java.lang.reflect.Method methodObject27332;
        private static global::java.lang.reflect.Method methodObject27454;
        private static global::java.lang.reflect.Method methodObject27283;
        private static global::java.lang.reflect.Method methodObject27450;
        private static global::java.lang.reflect.Method methodObject27395;
        private static global::java.lang.reflect.Method methodObject27385;
        private static global::java.lang.reflect.Method methodObject27338;
        private static global::java.lang.reflect.Method methodObject27347;
        private static global::java.lang.reflect.Method methodObject27407;
        private static global::java.lang.reflect.Method methodObject27373;
        private static global::java.lang.reflect.Method methodObject27320;
        private static global::java.lang.reflect.Method methodObject27449;
        private static global::java.lang.reflect.Method methodObject27446;
        private static global::java.lang.reflect.Method methodObject27330;
        private static global::java.lang.reflect.Method methodObject27281;
        private static global::java.lang.reflect.Method methodObject27377;
        private static global::java.lang.reflect.Method methodObject27296;
        private static global::java.lang.reflect.Method methodObject27352;
        private static global::java.lang.reflect.Method methodObject27337;
        private static global::java.lang.reflect.Method methodObject27272;

        // Its body is empty, so a call does no work of its own; NoInlining keeps every call site a
        // real call.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunStaticInit(){}

        // Returns the wrapped connection unchanged. oracleReleaseSavepoint and getSQLType call
        // this same member on arguments that implement _Proxy_, so the delegate is handed
        // underlying objects instead of wrappers.
        public virtual global::oracle.jdbc.OracleConnection _getDelegate_()
        {
            return @delegate;
        }

        // Void wrapper: preForAll, then the delegate call, then the one-argument postForAll. If a
        // SQLException is thrown, onErrorVoidForAll handles it and postForAll is skipped; if that
        // handler returns, the method returns normally. Exceptions other than SQLException are not
        // caught, so they leave with no post or error hook run.
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setExplicitCachingEnabled(bool arg0)
        {
            // Maps the bool to 0 or 1 and back through flag != 0: true gives 1 and then true,
            // false gives 0 and then false, so the hook and the delegate both see the caller's
            // value.
            int flag = (!(arg0)) ? 0 : 1;
            try
            {
                // The bool is boxed as java.lang.Boolean because the hook takes its arguments as
                // an object array. A SQLException thrown by preForAll itself is also caught below,
                // in which case the delegate is never called.
                base.preForAll(methodObject27323, this, new object[] { global::java.lang.Boolean.valueOf(flag != 0) });
                // The connection and Method are kept in locals before the delegate call, and the
                // post hook below runs on these values.
                global::oracle.jdbc.proxy.ConnectionProxy connection = this;
                global::java.lang.reflect.Method method = methodObject27323;
                // Runs only after preForAll has returned without throwing.
                this.@delegate.setExplicitCachingEnabled(flag != 0);
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)connection).postForAll(method);
                return;
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error hook gets the same Method as the pre hook, so it can match the failure
                // to the intercepted call.
                this.onErrorVoidForAll(methodObject27323, ex);
            }
        }

        // Value wrapper: preForAll receives the three arguments as given, the delegate's result
        // goes through the two-argument postForAll, and postForAll's return value, not the raw
        // result, is cast to AQMessage and handed to the caller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, string arg2)
        {
            try
            {
                base.preForAll(methodObject27354, this, new object[]
                {
                    arg0,
                    arg1,
                    arg2
                });
                // The cast applies to what postForAll returns; if that hook returned an object of
                // another type, this cast would throw InvalidCastException.
                return (global::oracle.jdbc.aq.AQMessage)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27354, this.@delegate.dequeue(arg0, arg1, arg2));
            }
            catch (global::java.sql.SQLException ex)
            {
                // On SQLException the value returned by onErrorForAll is routed through postForAll
                // like a normal result, so the caller receives it as if the delegate had produced
                // it. Unlike the void wrappers, the post hook also runs on this error path.
                return (global::oracle.jdbc.aq.AQMessage)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27354, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27354, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration getDatabaseChangeRegistration(int arg0)
        {
            try
            {
                // The int is boxed with Integer.valueOf for the hook's argument array, while the
                // delegate receives the primitive arg0.
                base.preForAll(methodObject27356, this, new object[] { global::java.lang.Integer.valueOf(arg0) });
                return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27356, this.@delegate.getDatabaseChangeRegistration(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                // Same error routing as dequeue: onErrorForAll's result passes through postForAll
                // and is then cast to DatabaseChangeRegistration.
                return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27356, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27356, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::java.util.TimeZone getDefaultTimeZone()
        {
            try
            {
                // The method has no parameters, so the shared empty array is passed as its
                // argument list.
                base.preForAll(methodObject27409, this, zeroLengthObjectArray);
                return (global::java.util.TimeZone)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27409, this.@delegate.getDefaultTimeZone());
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error result follows the same postForAll-and-cast path as a successful one.
                return (global::java.util.TimeZone)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27409, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27409, ex));
            }
        }

        // Statement factory: the delegate's new CallableStatement is first wrapped by
        // proxyFactory.proxyForCreateCache, which receives this connection, proxyCache and this
        // wrapper's Method, and that wrapper, not the raw statement, goes to postForAll and then
        // to the caller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public override global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2, int arg3)
        {
            try
            {
                // Four-element array in parameter order: the SQL text, then the three ints, each
                // boxed with Integer.valueOf.
                base.preForAll(methodObject27432, this, new object[]
                {
                    arg0,
                    global::java.lang.Integer.valueOf(arg1),
                    global::java.lang.Integer.valueOf(arg2),
                    global::java.lang.Integer.valueOf(arg3)
                });
                // The delegate is cast to java.sql.Connection to reach the four-argument
                // prepareCall; the object finally returned by postForAll must be a
                // CallableStatement for the outer cast to succeed.
                return (global::java.sql.CallableStatement)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27432, this.proxyFactory.proxyForCreateCache(((global::java.sql.Connection)this.@delegate).prepareCall(arg0, arg1, arg2, arg3), this, this.proxyCache, methodObject27432));
            }
            catch (global::java.sql.SQLException ex)
            {
                // When preparing fails there is no statement to wrap, so onErrorForAll's result
                // goes to postForAll without passing through proxyForCreateCache.
                return (global::java.sql.CallableStatement)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27432, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27432, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void shutdown(global::oracle.jdbc.OracleConnection.DatabaseShutdownMode arg0)
        {
            try
            {
                // Same void pattern as setExplicitCachingEnabled; the shutdown mode is already an
                // object, so it goes into the argument array without boxing.
                base.preForAll(methodObject27269, this, new object[] { arg0 });
                global::oracle.jdbc.proxy.ConnectionProxy connection = this;
                global::java.lang.reflect.Method method = methodObject27269;
                this.@delegate.shutdown(arg0);
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)connection).postForAll(method);
                return;
            }
            catch (global::java.sql.SQLException ex)
            {
                this.onErrorVoidForAll(methodObject27269, ex);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void archive(int arg0, int arg1, string arg2)
        {
            try
            {
                // The two ints are boxed in parameter order ahead of the string, which passes as
                // is.
                base.preForAll(methodObject27291, this, new object[]
                {
                    global::java.lang.Integer.valueOf(arg0),
                    global::java.lang.Integer.valueOf(arg1),
                    arg2
                });
                global::oracle.jdbc.proxy.ConnectionProxy connection = this;
                global::java.lang.reflect.Method method = methodObject27291;
                // postForAll runs only if this call returns; a SQLException skips it and goes to
                // onErrorVoidForAll.
                this.@delegate.archive(arg0, arg1, arg2);
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)connection).postForAll(method);
                return;
            }
            catch (global::java.sql.SQLException ex)
            {
                this.onErrorVoidForAll(methodObject27291, ex);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Time arg0)
        {
            try
            {
                // The Time argument reaches both the hook and the delegate unchanged.
                base.preForAll(methodObject27384, this, new object[] { arg0 });
                return (global::oracle.sql.TIMESTAMP)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27384, this.@delegate.createTIMESTAMP(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                // As in the other value wrappers, the error result is passed through postForAll
                // and cast to TIMESTAMP.
                return (global::oracle.sql.TIMESTAMP)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27384, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27384, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void oracleReleaseSavepoint(global::oracle.jdbc.OracleSavepoint arg0)
        {
            try
            {
                // The only wrapper here whose pre hook is preForTxnControl rather than preForAll;
                // the post and error hooks are the same as elsewhere. The hook receives arg0 as
                // the caller passed it, possibly a proxy.
                base.preForTxnControl(methodObject27279, this, new object[] { arg0 });
                global::oracle.jdbc.proxy.ConnectionProxy connection = this;
                global::java.lang.reflect.Method method = methodObject27279;
                // If the savepoint implements _Proxy_, its _getDelegate_ result is cast to
                // OracleSavepoint and forwarded, so the delegate connection gets its own savepoint
                // object; any other savepoint passes through as given. A null arg0 fails the is
                // test and is forwarded as null.
                this.@delegate.oracleReleaseSavepoint((object)arg0 is global::oracle.jdbc.proxy._Proxy_ ? (global::oracle.jdbc.OracleSavepoint)((global::oracle.jdbc.proxy._Proxy_)(object)arg0)._getDelegate_() : arg0);
                ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)connection).postForAll(method);
                return;
            }
            catch (global::java.sql.SQLException ex)
            {
                // postForAll is skipped here, as in every void wrapper, so only the error hook
                // sees a failed release.
                this.onErrorVoidForAll(methodObject27279, ex);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual string getSQLType(object arg0)
        {
            try
            {
                // The pre hook receives the original argument, even when it is a proxy.
                base.preForAll(methodObject27302, this, new object[] { arg0 });
                // An argument implementing _Proxy_ is replaced by its _getDelegate_ result before
                // forwarding; no cast is needed because the parameter type is object.
                return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27302, this.@delegate.getSQLType(arg0 is global::oracle.jdbc.proxy._Proxy_ ? ((global::oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_() : arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27302, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27302, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public override global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1)
        {
            try
            {
                // The SQL text and the boxed int form a two-element argument array in parameter
                // order.
                base.preForAll(methodObject27436, this, new object[]
                {
                    arg0,
                    global::java.lang.Integer.valueOf(arg1)
                });
                // Same wrapping path as prepareCall: the returned PreparedStatement is wrapped by
                // proxyForCreateCache with this wrapper's own Method, so the factory receives
                // which call created it.
                return (global::java.sql.PreparedStatement)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27436, this.proxyFactory.proxyForCreateCache(((global::java.sql.Connection)this.@delegate).prepareStatement(arg0, arg1), this, this.proxyCache, methodObject27436));
            }
            catch (global::java.sql.SQLException ex)
            {
                // Failure skips wrapping, and onErrorForAll's result goes straight to postForAll.
                return (global::java.sql.PreparedStatement)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27436, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27436, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual void close(int arg0)
        {
            try
            {
                // Uses the closure hooks, preForClosure and postForClosure, in place of preForAll
                // and postForAll. The int argument is boxed for the hook and passed unboxed to the
                // delegate.
                base.preForClosure(methodObject27274, this, new object[] { global::java.lang.Integer.valueOf(arg0) });
                global::oracle.jdbc.proxy.ConnectionProxy connection = this;
                global::java.lang.reflect.Method method = methodObject27274;
                this.@delegate.close(arg0);
                // Runs only after the delegate's close returned without a SQLException.
                connection.postForClosure(method);
                return;
            }
            catch (global::java.sql.SQLException ex)
            {
                // The error path uses the general onErrorVoidForAll rather than a closure hook, so
                // postForClosure does not run when closing fails.
                this.onErrorVoidForAll(methodObject27274, ex);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
        {
            try
            {
                // The Timestamp and Calendar go to the hook in parameter order and to the delegate
                // unchanged.
                base.preForAll(methodObject27368, this, new object[]
                {
                    arg0,
                    arg1
                });
                // The delegate's DATE passes through postForAll, whose return value is what the
                // caller receives after the cast.
                return (global::oracle.sql.DATE)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27368, this.@delegate.createDATE(arg0, arg1));
            }
            catch (global::java.sql.SQLException ex)
            {
                // On SQLException the caller gets onErrorForAll's result, after postForAll, cast
                // to DATE.
                return (global::oracle.sql.DATE)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27368, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27368, ex));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public virtual global::oracle.sql.INTERVALDS createINTERVALDS(string arg0)
        {
            try
            {
                // The string argument is placed in the hook's array as is and forwarded unchanged
                // to the delegate.
                base.preForAll(methodObject27370, this, new object[] { arg0 });
                return (global::oracle.sql.INTERVALDS)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27370, this.@delegate.createINTERVALDS(arg0));
            }
            catch (global::java.sql.SQLException ex)
            {
                // Same error routing as the other value wrappers: onErrorForAll, then postForAll,
                // then the cast to INTERVALDS.
                return (global::oracle.sql.INTERVALDS)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27370, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27370, ex));
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
    }
}
