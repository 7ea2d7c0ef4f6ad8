/*
 * Wraps an internal Oracle connection so that calls made through it are forwarded to a delegate
 * connection, with hook calls placed around each one. Each forwarding method follows the same
 * path. It passes a per-method Method key, this instance and the boxed arguments to a pre hook,
 * then calls the same member on the delegate, then passes the key and any result to a post hook. A
 * SQLException thrown on that path goes to an error hook instead. The static Method fields serve
 * as keys that tell the inherited hooks which call is in progress, and statements returned by
 * prepareStatement are wrapped again through the proxy factory and a per-instance cache map before
 * they are returned.
 */
namespace oracle.jdbc.proxy {
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "oracle.jdbc.internal.OracleConnection",
        "oracle.jdbc.proxy._Proxy_"})]
    public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_ {
        
        // Shared argument list handed to the pre hook by forwarding methods that take no
        // parameters, such as getConnectionCacheCallbackObj, so those calls pass this one static
        // array instead of building a new one on each invocation.
        private static object[] zeroLengthObjectArray;
        
        // Each methodObject field holds a reflected Method that serves as an identity key. A
        // forwarding method passes the same field to its pre hook, its post hook and its error
        // hook, so the hook calls of one invocation refer to one method. This one belongs to
        // setExplicitCachingEnabled.
        private static global::java.lang.reflect.Method methodObject27616;
        
        // Key for dequeue. If a field were paired with the wrong method body, the hooks would
        // report one call as another, so keep each key and its method in step when editing.
        private static global::java.lang.reflect.Method methodObject27647;
        
        // Key for getConnectionCacheCallbackObj, used by its pre hook, its post hook and its error
        // hook.
        private static global::java.lang.reflect.Method methodObject27533;
        
        // Key for getDatabaseChangeRegistration, passed to all of its hook calls.
        private static global::java.lang.reflect.Method methodObject27649;
        
        // Key for shutdown, shared by its pre hook, its post hook and its error hook.
        private static global::java.lang.reflect.Method methodObject27562;
        
        // Key for the prepareStatement overload that takes a string and an int. It is also handed
        // to the proxy factory when the returned statement is wrapped.
        private static global::java.lang.reflect.Method methodObject27729;
        
        // Key for close(int), passed to the closure hooks and to the shared error hook.
        private static global::java.lang.reflect.Method methodObject27567;
        
        // Key for createDATE with a Timestamp and a Calendar.
        private static global::java.lang.reflect.Method methodObject27661;
        
        // Key for setFDO.
        private static global::java.lang.reflect.Method methodObject27487;
        
        // Key for createClob with a byte array and a short.
        private static global::java.lang.reflect.Method methodObject27465;
        
        private static global::java.lang.reflect.Method methodObject27668;
        
        private static global::java.lang.reflect.Method methodObject27675;
        
        private static global::java.lang.reflect.Method methodObject27575;
        
        private static global::java.lang.reflect.Method methodObject27711;
        
        private static global::java.lang.reflect.Method methodObject27483;
        
        private static global::java.lang.reflect.Method methodObject27586;
        
        private static global::java.lang.reflect.Method methodObject27705;
        
        private static global::java.lang.reflect.Method methodObject27689;
        
        private static global::java.lang.reflect.Method methodObject27532;
        
        private static global::java.lang.reflect.Method methodObject27659;
        
        private static global::java.lang.reflect.Method methodObject27577;
        
        private static global::java.lang.reflect.Method methodObject27620;
        
        private static global::java.lang.reflect.Method methodObject27682;
        
        private static global::java.lang.reflect.Method methodObject27741;
        
        private static global::java.lang.reflect.Method methodObject27653;
        
        private static global::java.lang.reflect.Method methodObject27658;
        
        private static global::java.lang.reflect.Method methodObject27633;
        
        private static global::java.lang.reflect.Method methodObject27488;
        
        private static global::java.lang.reflect.Method methodObject27507;
        
        private static global::java.lang.reflect.Method methodObject27607;
        
        private static global::java.lang.reflect.Method methodObject27719;
        
        private static global::java.lang.reflect.Method methodObject27519;
        
        private static global::java.lang.reflect.Method methodObject27650;
        
        private static global::java.lang.reflect.Method methodObject27698;
        
        private static global::java.lang.reflect.Method methodObject27694;
        
        private static global::java.lang.reflect.Method methodObject27554;
        
        private static global::java.lang.reflect.Method methodObject27547;
        
        private static global::java.lang.reflect.Method methodObject27693;
        
        private static global::java.lang.reflect.Method methodObject27612;
        
        private static global::java.lang.reflect.Method methodObject27632;
        
        private static global::java.lang.reflect.Method methodObject27740;
        
        private static global::java.lang.reflect.Method methodObject27473;
        
        private static global::java.lang.reflect.Method methodObject27493;
        
        private static global::java.lang.reflect.Method methodObject27599;
        
        private static global::java.lang.reflect.Method methodObject27643;
        
        private static global::java.lang.reflect.Method methodObject27580;
        
        private static global::java.lang.reflect.Method methodObject27750;
        
        private static global::java.lang.reflect.Method methodObject27550;
        
        private static global::java.lang.reflect.Method methodObject27485;
        
        private static global::java.lang.reflect.Method methodObject27472;
        
        private static global::java.lang.reflect.Method methodObject27733;
        
        private static global::java.lang.reflect.Method methodObject27515;
        
        private static global::java.lang.reflect.Method methodObject27626;
        
        private static global::java.lang.reflect.Method methodObject27727;
        
        private static global::java.lang.reflect.Method methodObject27495;
        
        private static global::java.lang.reflect.Method methodObject27648;
        
        private static global::java.lang.reflect.Method methodObject27724;
        
        private static global::java.lang.reflect.Method methodObject27652;
        
        private static global::java.lang.reflect.Method methodObject27720;
        
        private static global::java.lang.reflect.Method methodObject27478;
        
        private static global::java.lang.reflect.Method methodObject27732;
        
        private static global::java.lang.reflect.Method methodObject27543;
        
        private static global::java.lang.reflect.Method methodObject27736;
        
        private static global::java.lang.reflect.Method methodObject27524;
        
        private static global::java.lang.reflect.Method methodObject27461;
        
        private static global::java.lang.reflect.Method methodObject27690;
        
        private static global::java.lang.reflect.Method methodObject27582;
        
        private static global::java.lang.reflect.Method methodObject27606;
        
        private static global::java.lang.reflect.Method methodObject27462;
        
        private static global::java.lang.reflect.Method methodObject27667;
        
        private static global::java.lang.reflect.Method methodObject27555;
        
        private static global::java.lang.reflect.Method methodObject27627;
        
        private static global::java.lang.reflect.Method methodObject27527;
        
        private static global::java.lang.reflect.Method methodObject27644;
        
        private static global::java.lang.reflect.Method methodObject27664;
        
        private static global::java.lang.reflect.Method methodObject27518;
        
        private static global::java.lang.reflect.Method methodObject27654;
        
        private static global::java.lang.reflect.Method methodObject27673;
        
        private static global::java.lang.reflect.Method methodObject27646;
        
        private static global::java.lang.reflect.Method methodObject27597;
        
        private static global::java.lang.reflect.Method methodObject27641;
        
        private static global::java.lang.reflect.Method methodObject27676;
        
        private static global::java.lang.reflect.Method methodObject27592;
        
        private static global::java.lang.reflect.Method methodObject27639;
        
        private static global::java.lang.reflect.Method methodObject27622;
        
        private static global::java.lang.reflect.Method methodObject27656;
        
        private static global::java.lang.reflect.Method methodObject27712;
        
        private static global::java.lang.reflect.Method methodObject27726;
        
        private static global::java.lang.reflect.Method methodObject27499;
        
        private static global::java.lang.reflect.Method methodObject27615;
        
        private static global::java.lang.reflect.Method methodObject27619;
        
        private static global::java.lang.reflect.Method methodObject27681;
        
        private static global::java.lang.reflect.Method methodObject27674;
        
        private static global::java.lang.reflect.Method methodObject27618;
        
        private static global::java.lang.reflect.Method methodObject27540;
        
        private static global::java.lang.reflect.Method methodObject27482;
        
        private static global::java.lang.reflect.Method methodObject27692;
        
        private static global::java.lang.reflect.Method methodObject27486;
        
        private static global::java.lang.reflect.Method methodObject27669;
        
        private static global::java.lang.reflect.Method methodObject27628;
        
        private static global::java.lang.reflect.Method methodObject27564;
        
        private static global::java.lang.reflect.Method methodObject27484;
        
        private static global::java.lang.reflect.Method methodObject27504;
        
        private static global::java.lang.reflect.Method methodObject27696;
        
        private static global::java.lang.reflect.Method methodObject27635;
        
        private static global::java.lang.reflect.Method methodObject27491;
        
        private static global::java.lang.reflect.Method methodObject27714;
        
        private static global::java.lang.reflect.Method methodObject27602;
        
        private static global::java.lang.reflect.Method methodObject27593;
        
        private static global::java.lang.reflect.Method methodObject27494;
        
        private static global::java.lang.reflect.Method methodObject27629;
        
        private static global::java.lang.reflect.Method methodObject27621;
        
        private static global::java.lang.reflect.Method methodObject27728;
        
        private static global::java.lang.reflect.Method methodObject27517;
        
        private static global::java.lang.reflect.Method methodObject27601;
        
        private static global::java.lang.reflect.Method methodObject27548;
        
        private static global::java.lang.reflect.Method methodObject27680;
        
        private static global::java.lang.reflect.Method methodObject27520;
        
        private static global::java.lang.reflect.Method methodObject27479;
        
        private static global::java.lang.reflect.Method methodObject27560;
        
        private static global::java.lang.reflect.Method methodObject27546;
        
        private static global::java.lang.reflect.Method methodObject27542;
        
        private static global::java.lang.reflect.Method methodObject27569;
        
        private static global::java.lang.reflect.Method methodObject27743;
        
        private static global::java.lang.reflect.Method methodObject27585;
        
        private static global::java.lang.reflect.Method methodObject27686;
        
        private static global::java.lang.reflect.Method methodObject27672;
        
        private static global::java.lang.reflect.Method methodObject27730;
        
        private static global::java.lang.reflect.Method methodObject27687;
        
        private static global::java.lang.reflect.Method methodObject27715;
        
        private static global::java.lang.reflect.Method methodObject27625;
        
        private static global::java.lang.reflect.Method methodObject27464;
        
        private static global::java.lang.reflect.Method methodObject27576;
        
        private static global::java.lang.reflect.Method methodObject27688;
        
        private static global::java.lang.reflect.Method methodObject27640;
        
        private static global::java.lang.reflect.Method methodObject27613;
        
        private static global::java.lang.reflect.Method methodObject27739;
        
        private static global::java.lang.reflect.Method methodObject27469;
        
        private static global::java.lang.reflect.Method methodObject27505;
        
        private static global::java.lang.reflect.Method methodObject27474;
        
        private static global::java.lang.reflect.Method methodObject27574;
        
        private static global::java.lang.reflect.Method methodObject27670;
        
        private static global::java.lang.reflect.Method methodObject27589;
        
        private static global::java.lang.reflect.Method methodObject27513;
        
        private static global::java.lang.reflect.Method methodObject27496;
        
        private static global::java.lang.reflect.Method methodObject27702;
        
        private static global::java.lang.reflect.Method methodObject27511;
        
        private static global::java.lang.reflect.Method methodObject27502;
        
        private static global::java.lang.reflect.Method methodObject27725;
        
        private static global::java.lang.reflect.Method methodObject27557;
        
        private static global::java.lang.reflect.Method methodObject27584;
        
        private static global::java.lang.reflect.Method methodObject27677;
        
        private static global::java.lang.reflect.Method methodObject27572;
        
        private static global::java.lang.reflect.Method methodObject27595;
        
        private static global::java.lang.reflect.Method methodObject27561;
        
        private static global::java.lang.reflect.Method methodObject27663;
        
        private static global::java.lang.reflect.Method methodObject27721;
        
        private static global::java.lang.reflect.Method methodObject27594;
        
        private static global::java.lang.reflect.Method methodObject27581;
        
        private static global::java.lang.reflect.Method methodObject27691;
        
        private static global::java.lang.reflect.Method methodObject27642;
        
        private static global::java.lang.reflect.Method methodObject27662;
        
        private static global::java.lang.reflect.Method methodObject27600;
        
        private static global::java.lang.reflect.Method methodObject27624;
        
        private static global::java.lang.reflect.Method methodObject27604;
        
        private static global::java.lang.reflect.Method methodObject27634;
        
        private static global::java.lang.reflect.Method methodObject27471;
        
        private static global::java.lang.reflect.Method methodObject27526;
        
        private static global::java.lang.reflect.Method methodObject27579;
        
        private static global::java.lang.reflect.Method methodObject27538;
        
        private static global::java.lang.reflect.Method methodObject27603;
        
        private static global::java.lang.reflect.Method methodObject27718;
        
        private static global::java.lang.reflect.Method methodObject27660;
        
        private static global::java.lang.reflect.Method methodObject27636;
        
        private static global::java.lang.reflect.Method methodObject27665;
        
        private static global::java.lang.reflect.Method methodObject27749;
        
        private static global::java.lang.reflect.Method methodObject27737;
        
        private static global::java.lang.reflect.Method methodObject27551;
        
        private static global::java.lang.reflect.Method methodObject27501;
        
        private static global::java.lang.reflect.Method methodObject27734;
        
        private static global::java.lang.reflect.Method methodObject27713;
        
        private static global::java.lang.reflect.Method methodObject27531;
        
        private static global::java.lang.reflect.Method methodObject27529;
        
        private static global::java.lang.reflect.Method methodObject27508;
        
        private static global::java.lang.reflect.Method methodObject27703;
        
        private static global::java.lang.reflect.Method methodObject27498;
        
        private static global::java.lang.reflect.Method methodObject27709;
        
        private static global::java.lang.reflect.Method methodObject27583;
        
        private static global::java.lang.reflect.Method methodObject27506;
        
        private static global::java.lang.reflect.Method methodObject27537;
        
        private static global::java.lang.reflect.Method methodObject27559;
        
        private static global::java.lang.reflect.Method methodObject27591;
        
        private static global::java.lang.reflect.Method methodObject27528;
        
        private static global::java.lang.reflect.Method methodObject27587;
        
        private static global::java.lang.reflect.Method methodObject27701;
        
        private static global::java.lang.reflect.Method methodObject27481;
        
        private static global::java.lang.reflect.Method methodObject27685;
        
        private static global::java.lang.reflect.Method methodObject27536;
        
        private static global::java.lang.reflect.Method methodObject27545;
        
        private static global::java.lang.reflect.Method methodObject27530;
        
        private static global::java.lang.reflect.Method methodObject27707;
        
        private static global::java.lang.reflect.Method methodObject27588;
        
        private static global::java.lang.reflect.Method methodObject27722;
        
        private static global::java.lang.reflect.Method methodObject27614;
        
        private static global::java.lang.reflect.Method methodObject27679;
        
        private static global::java.lang.reflect.Method methodObject27563;
        
        private static global::java.lang.reflect.Method methodObject27723;
        
        private static global::java.lang.reflect.Method methodObject27684;
        
        private static global::java.lang.reflect.Method methodObject27571;
        
        private static global::java.lang.reflect.Method methodObject27697;
        
        private static global::java.lang.reflect.Method methodObject27512;
        
        private static global::java.lang.reflect.Method methodObject27751;
        
        private static global::java.lang.reflect.Method methodObject27748;
        
        private static global::java.lang.reflect.Method methodObject27731;
        
        private static global::java.lang.reflect.Method methodObject27525;
        
        private static global::java.lang.reflect.Method methodObject27503;
        
        private static global::java.lang.reflect.Method methodObject27590;
        
        private static global::java.lang.reflect.Method methodObject27480;
        
        private static global::java.lang.reflect.Method methodObject27596;
        
        private static global::java.lang.reflect.Method methodObject27608;
        
        private static global::java.lang.reflect.Method methodObject27695;
        
        private static global::java.lang.reflect.Method methodObject27708;
        
        private static global::java.lang.reflect.Method methodObject27735;
        
        private static global::java.lang.reflect.Method methodObject27492;
        
        private static global::java.lang.reflect.Method methodObject27463;
        
        private static global::java.lang.reflect.Method methodObject27477;
        
        private static global::java.lang.reflect.Method methodObject27558;
        
        private static global::java.lang.reflect.Method methodObject27470;
        
        private static global::java.lang.reflect.Method methodObject27609;
        
        private static global::java.lang.reflect.Method methodObject27578;
        
        private static global::java.lang.reflect.Method methodObject27704;
        
        private static global::java.lang.reflect.Method methodObject27745;
        
        private static global::java.lang.reflect.Method methodObject27683;
        
        private static global::java.lang.reflect.Method methodObject27706;
        
        private static global::java.lang.reflect.Method methodObject27657;
        
        private static global::java.lang.reflect.Method methodObject27556;
        
        private static global::java.lang.reflect.Method methodObject27710;
        
        private static global::java.lang.reflect.Method methodObject27717;
        
        private static global::java.lang.reflect.Method methodObject27573;
        
        private static global::java.lang.reflect.Method methodObject27534;
        
        private static global::java.lang.reflect.Method methodObject27699;
        
        private static global::java.lang.reflect.Method methodObject27489;
        
        private static global::java.lang.reflect.Method methodObject27655;
        
        private static global::java.lang.reflect.Method methodObject27611;
        
        private static global::java.lang.reflect.Method methodObject27747;
        
        private static global::java.lang.reflect.Method methodObject27638;
        
        private static global::java.lang.reflect.Method methodObject27516;
        
        private static global::java.lang.reflect.Method methodObject27610;
        
        private static global::java.lang.reflect.Method methodObject27490;
        
        private static global::java.lang.reflect.Method methodObject27738;
        
        private static global::java.lang.reflect.Method methodObject27466;
        
        private static global::java.lang.reflect.Method methodObject27468;
        
        private static global::java.lang.reflect.Method methodObject27553;
        
        private static global::java.lang.reflect.Method methodObject27637;
        
        private static global::java.lang.reflect.Method methodObject27671;
        
        private static global::java.lang.reflect.Method methodObject27605;
        
        private static global::java.lang.reflect.Method methodObject27617;
        
        private static global::java.lang.reflect.Method methodObject27568;
        
        private static global::java.lang.reflect.Method methodObject27598;
        
        private static global::java.lang.reflect.Method methodObject27522;
        
        private static global::java.lang.reflect.Method methodObject27566;
        
        private static global::java.lang.reflect.Method methodObject27570;
        
        private static global::java.lang.reflect.Method methodObject27651;
        
        private static global::java.lang.reflect.Method methodObject27500;
        
        private static global::java.lang.reflect.Method methodObject27509;
        
        private static global::java.lang.reflect.Method methodObject27521;
        
        private static global::java.lang.reflect.Method methodObject27544;
        
        private static global::java.lang.reflect.Method methodObject27716;
        
        private static global::java.lang.reflect.Method methodObject27514;
        
        private static global::java.lang.reflect.Method methodObject27549;
        
        private static global::java.lang.reflect.Method methodObject27476;
        
        private static global::java.lang.reflect.Method methodObject27497;
        
        private static global::java.lang.reflect.Method methodObject27475;
        
        private static global::java.lang.reflect.Method methodObject27510;
        
        private static global::java.lang.reflect.Method methodObject27523;
        
        private static global::java.lang.reflect.Method methodObject27744;
        
        private static global::java.lang.reflect.Method methodObject27746;
        
        private static global::java.lang.reflect.Method methodObject27539;
        
        private static global::java.lang.reflect.Method methodObject27742;
        
        private static global::java.lang.reflect.Method methodObject27678;
        
        private static global::java.lang.reflect.Method methodObject27631;
        
        private static global::java.lang.reflect.Method methodObject27700;
        
        private static global::java.lang.reflect.Method methodObject27666;
        
        private static global::java.lang.reflect.Method methodObject27623;
        
        private static global::java.lang.reflect.Method methodObject27552;
        
        private static global::java.lang.reflect.Method methodObject27645;
        
        private static global::java.lang.reflect.Method methodObject27467;
        
        private static global::java.lang.reflect.Method methodObject27535;
        
        private static global::java.lang.reflect.Method methodObject27630;
        
        private static global::java.lang.reflect.Method methodObject27541;
        
        private static global::java.lang.reflect.Method methodObject27565;
        
        // The wrapped connection that receives every forwarded call; _getDelegate_ also returns
        // it. The methods here read it but never assign it, so it has to be set before any of them
        // runs, or the delegate call throws once the pre hook has passed.
        private global::oracle.jdbc.@internal.OracleConnection @delegate;
        
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private object creator;
        
        // Factory that prepareStatement uses to wrap the statement returned by the delegate, so
        // callers receive a proxy rather than the delegate's own statement object.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::oracle.jdbc.proxy.ProxyFactory proxyFactory;
        
        // Map handed to the factory each time a returned statement is wrapped, with the same
        // per-instance map on every such call. The signature attribute keeps its Java generic
        // type, a map from Object to Object.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/Object;Ljava/lang/Object;>;")]
        private global::java.util.Map proxyCache;
        
        // Returns the wrapped connection itself. Calls made on the returned object skip every pre,
        // post and error hook of this wrapper.
        public virtual global::oracle.jdbc.@internal.OracleConnection _getDelegate_() {
            return this.@delegate;
        }
        
        // Forwarding pattern for a method with no result. The pre hook gets the key, this instance
        // and the boxed flag, then the delegate applies the setting, and the one-argument
        // postForAll runs only if nothing threw. NoInlining keeps the method as its own stack
        // frame, and the Throws attribute declares SQLException for Java callers.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual void setExplicitCachingEnabled(bool arg0) {
            try {
                // The bool is boxed with Boolean.valueOf because the argument list is an object
                // array. A true flag reaches the hook as Boolean.TRUE and a false flag as
                // Boolean.FALSE.
                this.preForAll(methodObject27616, this, new object[] {
                        global::java.lang.Boolean.valueOf(arg0)});
                // This line runs only after the pre hook returns normally. A SQLException from the
                // hook skips the delegate call and goes straight to the error hook.
                this.@delegate.setExplicitCachingEnabled(arg0);
                // Post hook with no value to pass or replace, because the forwarded method returns
                // nothing.
                this.postForAll(methodObject27616);
            } catch (global::java.sql.SQLException ex) {
                // A SQLException from the pre hook, the delegate or the post hook lands here, and
                // onErrorVoidForAll decides what the caller then sees. Exceptions of other types
                // are not caught and leave the method without any hook seeing them.
                this.onErrorVoidForAll(methodObject27616, ex);
            }
        }
        
        // Forwarding pattern for a method with a result. The post hook receives the value the
        // delegate returned, and the hook's own return value, cast back to AQMessage, is what the
        // caller gets.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, string arg2) {
            try {
                // The three arguments are already reference types, so they go into the hook's
                // array as given, nulls included, without boxing.
                this.preForAll(methodObject27647, this, new object[] {
                        arg0,
                        arg1,
                        arg2});
                // The delegate runs first, then postForAll sees its message. If the hook returns
                // an object that is not an AQMessage, the cast throws InvalidCastException, while
                // a null passes through. A SQLException from postForAll itself is caught by the
                // block below.
                return ((global::oracle.jdbc.aq.AQMessage)this.postForAll(methodObject27647, this.@delegate.dequeue(arg0, arg1, arg2)));
            } catch (global::java.sql.SQLException ex) {
                // On failure the value returned by the error hook replaces the delegate's result
                // and still goes through postForAll, so here the post hook runs on both paths,
                // unlike in the void methods. If postForAll threw inside the try, it runs a second
                // time here for the same call. If onErrorForAll throws, postForAll is not reached.
                return ((global::oracle.jdbc.aq.AQMessage)this.postForAll(methodObject27647, this.onErrorForAll(methodObject27647, ex)));
            }
        }
        
        // Takes no parameters, so the shared zeroLengthObjectArray is passed to the pre hook as
        // the argument list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual global::oracle.jdbc.pool.OracleConnectionCacheCallback getConnectionCacheCallbackObj() {
            try {
                this.preForAll(methodObject27533, this, global::oracle.jdbc.proxy.ProxyConnection.zeroLengthObjectArray);
                // The callback object is returned as the delegate gave it, after the post hook. No
                // proxy is built for it, unlike the statements from prepareStatement.
                return ((global::oracle.jdbc.pool.OracleConnectionCacheCallback)this.postForAll(methodObject27533, this.@delegate.getConnectionCacheCallbackObj()));
            } catch (global::java.sql.SQLException ex) {
                // Same recovery path as dequeue: the error hook's value, after postForAll, must be
                // null or an OracleConnectionCacheCallback for the cast to succeed.
                return ((global::oracle.jdbc.pool.OracleConnectionCacheCallback)this.postForAll(methodObject27533, this.onErrorForAll(methodObject27533, ex)));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration getDatabaseChangeRegistration(int arg0) {
            try {
                // The int is boxed with Integer.valueOf to fit the object array. A call with 7
                // puts Integer 7 in the array's only slot.
                this.preForAll(methodObject27649, this, new object[] {
                        global::java.lang.Integer.valueOf(arg0)});
                // The delegate is called with the original parameter, not with the array given to
                // the pre hook. Replacing an element of that array in the hook does not change
                // which registration is looked up.
                return ((global::oracle.jdbc.dcn.DatabaseChangeRegistration)this.postForAll(methodObject27649, this.@delegate.getDatabaseChangeRegistration(arg0)));
            } catch (global::java.sql.SQLException ex) {
                // With no registration from the delegate, the caller receives whatever the error
                // hook and then the post hook yield, cast to DatabaseChangeRegistration.
                return ((global::oracle.jdbc.dcn.DatabaseChangeRegistration)this.postForAll(methodObject27649, this.onErrorForAll(methodObject27649, ex)));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual void shutdown(global::oracle.jdbc.OracleConnection.DatabaseShutdownMode arg0) {
            try {
                // The shutdown mode is already an object, so it goes into the hook's array without
                // boxing.
                this.preForAll(methodObject27562, this, new object[] {
                        arg0});
                // Called only after preForAll returns. A SQLException from the hook means the
                // delegate is never asked to shut down.
                this.@delegate.shutdown(arg0);
                // Reached only when the delegate's shutdown returns without throwing, so a failed
                // shutdown never reaches this post hook.
                this.postForAll(methodObject27562);
            } catch (global::java.sql.SQLException ex) {
                // Failures of shutdown go to the same void error hook as the other methods that
                // return nothing.
                this.onErrorVoidForAll(methodObject27562, ex);
            }
        }
        
        // Overrides the base class member so that statements are wrapped by the proxy factory
        // before the post hook sees them. On the error path no statement exists and nothing is
        // wrapped.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public override global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1) {
            try {
                // The SQL text and the boxed int make up the argument list. A call with 1 as the
                // int gives the hook the string followed by Integer 1.
                this.preForAll(methodObject27729, this, new object[] {
                        arg0,
                        global::java.lang.Integer.valueOf(arg1)});
                // The order matters. The delegate prepares the statement, then proxyForCreateCache
                // wraps it, receiving this connection, the per-instance cache and this method's
                // key, and only then does postForAll see the wrapped result. The cast to
                // java.sql.Connection selects that interface's prepareStatement overload on the
                // delegate.
                return ((global::java.sql.PreparedStatement)this.postForAll(methodObject27729, this.proxyFactory.proxyForCreateCache(((global::java.sql.Connection)this.@delegate).prepareStatement(arg0, arg1), this, this.proxyCache, methodObject27729)));
            } catch (global::java.sql.SQLException ex) {
                // The cast requires the hooks to yield a PreparedStatement or null. No factory
                // wrapping happens on this path.
                return ((global::java.sql.PreparedStatement)this.postForAll(methodObject27729, this.onErrorForAll(methodObject27729, ex)));
            }
        }
        
        // close(int) uses the closure variants of the pre and post hooks instead of preForAll and
        // postForAll, while failures still go to the shared onErrorVoidForAll hook.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual void close(int arg0) {
            try {
                // The int is boxed with Integer.valueOf for the closure pre hook. A call with 0
                // gives the hook Integer 0.
                this.preForClosure(methodObject27567, this, new object[] {
                        global::java.lang.Integer.valueOf(arg0)});
                // The delegate is closed with the same int that was given to the hook.
                // postForClosure runs only if this call returns normally.
                this.@delegate.close(arg0);
                // Skipped whenever the delegate's close throws, so the closure post hook is
                // reached only on a successful close.
                this.postForClosure(methodObject27567);
            } catch (global::java.sql.SQLException ex) {
                // A SQLException from preForClosure, from the delegate's close or from
                // postForClosure ends here, in the general void error hook rather than in a
                // closure-specific one.
                this.onErrorVoidForAll(methodObject27567, ex);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1) {
            try {
                // The Timestamp and the Calendar go into the hook's array as the same references
                // the delegate then receives. A change the hook makes to those objects is
                // therefore visible to createDATE.
                this.preForAll(methodObject27661, this, new object[] {
                        arg0,
                        arg1});
                // The DATE from the delegate goes through postForAll and is cast back. No proxy is
                // built for it.
                return ((global::oracle.sql.DATE)this.postForAll(methodObject27661, this.@delegate.createDATE(arg0, arg1)));
            } catch (global::java.sql.SQLException ex) {
                // On a SQLException the error hook's value, after postForAll, becomes the result,
                // and a null from the hooks reaches the caller as null.
                return ((global::oracle.sql.DATE)this.postForAll(methodObject27661, this.onErrorForAll(methodObject27661, ex)));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual void setFDO(byte[] arg0) {
            try {
                // The byte array is put into the argument list as the same reference the delegate
                // receives. If the pre hook changes its contents, setFDO sees the changed bytes.
                this.preForAll(methodObject27487, this, new object[] {
                        arg0});
                // Runs only if preForAll returned normally, with the caller's array unchanged as a
                // reference.
                this.@delegate.setFDO(arg0);
                // Result-free post hook, reached only after setFDO on the delegate succeeds.
                this.postForAll(methodObject27487);
            } catch (global::java.sql.SQLException ex) {
                // Any SQLException from the three steps above is routed to the void error hook,
                // using this method's key.
                this.onErrorVoidForAll(methodObject27487, ex);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "java.sql.SQLException"})]
        public virtual global::oracle.sql.CLOB createClob(byte[] arg0, short arg1) {
            try {
                // The short is boxed with Short.valueOf to fit the object array. The delegate
                // still receives the original byte array and short, not the array's contents.
                this.preForAll(methodObject27465, this, new object[] {
                        arg0,
                        global::java.lang.Short.valueOf(arg1)});
                // The delegate's CLOB passes through postForAll and is cast back, so the hook may
                // replace it with another CLOB or with null. As with createDATE, no proxy is built
                // for the returned object.
                return ((global::oracle.sql.CLOB)this.postForAll(methodObject27465, this.@delegate.createClob(arg0, arg1)));
            } catch (global::java.sql.SQLException ex) {
                // When the delegate fails, the error hook supplies the value, postForAll may
                // replace it, and the cast to CLOB decides whether the caller gets it or an
                // InvalidCastException.
                return ((global::oracle.sql.CLOB)this.postForAll(methodObject27465, this.onErrorForAll(methodObject27465, ex)));
            }
        }
    }
}
