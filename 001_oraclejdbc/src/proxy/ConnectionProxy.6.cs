/*
 * Wraps an underlying Oracle connection held in `@delegate`, routing each JDBC and Oracle-specific
 * connection call through hooks inherited from the replayable-connection base class. Most methods
 * follow one path: call `preForAll` with a per-method descriptor field, `this` and the boxed
 * arguments; call the delegate (or the base class); then pass the result through `postForAll`.
 * When a `SQLException` is caught, the exception is mapped and handed to `onErrorForAll`, or to
 * `onErrorVoidForAll` for void methods. For methods that return values, what `onErrorForAll`
 * returns goes through `postForAll` again and is cast to the return type. Statements, structs and
 * arrays are wrapped through `proxyFactory` together with the shared `proxyCache`.
 */
namespace oracle.jdbc.proxy
{
	using IKVM.Attributes;
	using System;
	using System.Runtime;
	using System.Runtime.CompilerServices;

	#pragma warning disable 1591

	public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, _Proxy_
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0)
		{
			// Every step in this block uses the same descriptor field, so the before, after and
			// error hooks all see one method identity.
			try
			{
				// The argument array is built before the delegate call, so the before-hook sees
				// the arguments exactly as the caller passed them.
				preForAll(methodObject27393, this, new object[] {
					arg0});
				// The delegate's result is returned only after `postForAll` has seen it. That hook
				// returns `object`, so the result must be cast back to `TIMESTAMPTZ`.
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27393, @delegate.createTIMESTAMPTZ(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				// The caught exception goes through `MapException` with `NoRemapping` before the
				// error hook sees it. The typed result is what `onErrorForAll` receives.
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// Instead of rethrowing, the error path returns whatever `onErrorForAll` yields,
				// after passing it through `postForAll` and casting it like a normal result.
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27393, onErrorForAll(methodObject27393, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.NUMBER createNUMBER(global::java.math.BigDecimal arg0)
		{
			try
			{
				preForAll(methodObject27379, this, new object[] {
					arg0});
				// The `BigDecimal` argument goes to the delegate unchanged. Only the returned
				// `NUMBER` passes through `postForAll`.
				return (oracle.sql.NUMBER)postForAll(methodObject27379, @delegate.createNUMBER(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.NUMBER)postForAll(methodObject27379, onErrorForAll(methodObject27379, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		public override global::java.sql.PreparedStatement prepareStatement(string arg0, int[] arg1)
		{
			try
			{
				// `arg1` is placed in the argument array as the same `int[]` reference the caller
				// passed, not as a copy.
				preForAll(methodObject27437, this, new object[] {
					arg0,
					arg1});
				// The delegate is cast to `java.sql.Connection` to select that interface's
				// `prepareStatement(string, int[])`. The raw statement is then wrapped by
				// `proxyForCreateCache`, with this connection, `proxyCache` and this method's
				// descriptor, before `postForAll` sees it.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27437, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).prepareStatement(arg0, arg1), this, proxyCache, methodObject27437)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// On failure, no statement is created or wrapped. The value comes from
				// `onErrorForAll` and is cast to `PreparedStatement`.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27437, onErrorForAll(methodObject27437, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27394, this, new object[] {
					arg0,
					arg1});
				// This overload passes both the string and the `Calendar` to the delegate.
				// `postForAll` records it under a different descriptor from the single-argument
				// overload.
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27394, @delegate.createTIMESTAMPTZ(arg0, arg1)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27394, onErrorForAll(methodObject27394, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		public override global::java.sql.Struct createStruct(string arg0, object[] arg1)
		{
			try
			{
				preForAll(methodObject27422, this, new object[] {
					arg0,
					arg1});
				// Unlike most methods here, the struct comes from `base.createStruct` rather than
				// directly from `@delegate`. It is then wrapped by the proxy factory with
				// `proxyCache`.
				return (global::java.sql.Struct)postForAll(methodObject27422, proxyFactory.proxyForCreateCache(base.createStruct(arg0, arg1), this, proxyCache, methodObject27422)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.Struct)postForAll(methodObject27422, onErrorForAll(methodObject27422, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void setAutoCommit(bool arg0)
		{
			// The flag is turned into `0` or `1` and tested with `!= 0` at each use, so the
			// argument array and the delegate both get the original boolean. For example, `true`
			// becomes `1`, which becomes `Boolean.valueOf(true)`.
			int tempVar_arg0 = (int)(arg0 ? 1 : 0);
			try
			{
				preForAll(methodObject27452, this, new object[] {
					global::java.lang.Boolean.valueOf(tempVar_arg0 != 0)
					});
				((global::java.sql.Connection)@delegate).setAutoCommit(tempVar_arg0 != 0);
				// The single-argument `postForAll` is the void form: it runs after the delegate
				// call with no result to pass back.
				postForAll(methodObject27452);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27452, _e);
				// The error is given to `onErrorVoidForAll` and the method returns normally unless
				// that hook throws.
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void startup(OracleConnection.DatabaseStartupMode arg0)
		{
			try
			{
				preForAll(methodObject27332, this, new object[] {
					arg0});
				// Startup mode is forwarded unchanged to the delegate's Oracle-specific `startup`.
				@delegate.startup(arg0);
				postForAll(methodObject27332);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27332, _e);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLClientInfoException"})]
		virtual public void setClientInfo(string arg0, string arg1)
		{
			// There is no `try` block here. An exception from the delegate propagates straight to
			// the caller without reaching `onErrorForAll` or `onErrorVoidForAll`.
			preForAll(methodObject27454, this, new object[] {
				arg0,
				arg1});
			((global::java.sql.Connection)@delegate).setClientInfo(arg0, arg1);
			postForAll(methodObject27454);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		override public global::java.sql.Array createOracleArray(string arg0, object arg1)
		{
			try
			{
				preForAll(methodObject27283, this, new object[] {
					arg0,
					arg1});
				// If `arg1` is itself a proxy, its underlying object from `_getDelegate_()` is
				// passed to `base.createOracleArray` instead. The original `arg1` still goes into
				// the before-hook's argument array. The created array is wrapped through the proxy
				// factory.
				return (global::java.sql.Array)postForAll(methodObject27283, proxyFactory.proxyForCreateCache(base.createOracleArray(arg0, arg1 is _Proxy_ ? ((_Proxy_)arg1)._getDelegate_() : arg1), this, proxyCache, methodObject27283)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.Array)postForAll(methodObject27283, onErrorForAll(methodObject27283, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public bool isValid(int arg0)
		{
			try
			{
				// The `int` timeout is boxed as `java.lang.Integer` for the argument array. The
				// raw `int` still goes to the delegate.
				preForAll(methodObject27450, this, new object[] {
					global::java.lang.Integer.valueOf(arg0)});
				// The delegate's boolean is boxed into `java.lang.Boolean` so it can pass through
				// `postForAll`. It is then cast back and unboxed with `booleanValue()`.
				return (bool)((global::java.lang.Boolean)postForAll(methodObject27450, global::java.lang.Boolean.valueOf(((global::java.sql.Connection)@delegate).isValid(arg0)))).booleanValue();
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// On the error path, the value from `onErrorForAll` is expected to be a
				// `java.lang.Boolean`, because it is cast and unboxed the same way as a normal
				// result.
				return (bool)((global::java.lang.Boolean)postForAll(methodObject27450, onErrorForAll(methodObject27450, _e))).booleanValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(oracle.sql.DATE arg0)
		{
			try
			{
				preForAll(methodObject27395, this, new object[] {
					arg0});
				// This is the third `createTIMESTAMPTZ` overload, taking an `oracle.sql.DATE`.
				// Each overload has its own descriptor field.
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27395, @delegate.createTIMESTAMPTZ(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)postForAll(methodObject27395, onErrorForAll(methodObject27395, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Timestamp arg0)
		{
			try
			{
				preForAll(methodObject27385, this, new object[] {
					arg0});
				// The `java.sql.Timestamp` is forwarded as is, and the returned `TIMESTAMP` is
				// cast after the post-hook.
				return (oracle.sql.TIMESTAMP)postForAll(methodObject27385, @delegate.createTIMESTAMP(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMP)postForAll(methodObject27385, onErrorForAll(methodObject27385, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public string getSessionTimeZone()
		{
			// With no arguments, the shared `zeroLengthObjectArray` is passed, so no new empty
			// array is allocated per call. There is no error hook, so any exception propagates
			// unchanged.
			preForAll(methodObject27338, this, zeroLengthObjectArray);
			return (string)postForAll(methodObject27338, @delegate.getSessionTimeZone()
			);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void registerConnectionCacheCallback(oracle.jdbc.pool.OracleConnectionCacheCallback arg0, object arg1, int arg2)
		{
			try
			{
				// `arg2` is boxed for the argument array. `arg1` is recorded here as given, even
				// when it is a proxy.
				preForAll(methodObject27347, this, new object[] {
					arg0,
					arg1,
					global::java.lang.Integer.valueOf(arg2)});
				// Only the delegate call unwraps a proxy `arg1` into its underlying object. The
				// callback and the `int` are passed through unchanged.
				@delegate.registerConnectionCacheCallback(arg0, arg1 is _Proxy_ ? ((_Proxy_)arg1)._getDelegate_() : arg1, arg2);
				postForAll(methodObject27347);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27347, _e);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public bool isUsable()
		{
			preForAll(methodObject27407, this, zeroLengthObjectArray);
			// Same boxing and unboxing round trip as `isValid`, but without a `try` block, so
			// failures are not routed to `onErrorForAll`.
			return (bool)((global::java.lang.Boolean)postForAll(methodObject27407, global::java.lang.Boolean.valueOf(@delegate.isUsable()))).booleanValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.NUMBER createNUMBER(byte arg0)
		{
			// The byte goes through `sbyte` to `int` and back to `byte`, which keeps the bit
			// pattern. For example, `200` becomes `-56` as an `sbyte` and an `int`, and
			// `(byte)-56` is `200` again. The boxed `Byte` and the delegate argument therefore
			// match the caller's value.
			int tempVar_arg0 = (int)(sbyte)arg0;
			try
			{
				preForAll(methodObject27373, this, new object[] {
					global::java.lang.Byte.valueOf((byte)tempVar_arg0)});
				return (oracle.sql.NUMBER)postForAll(methodObject27373, @delegate.createNUMBER((byte)tempVar_arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.NUMBER)postForAll(methodObject27373, onErrorForAll(methodObject27373, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public int getStatementCacheSize()
		{
			try
			{
				preForAll(methodObject27320, this, zeroLengthObjectArray);
				// The cache size is boxed as `Integer` for `postForAll`, then cast and unboxed
				// with `intValue()`.
				return (int)((global::java.lang.Integer)postForAll(methodObject27320, global::java.lang.Integer.valueOf(@delegate.getStatementCacheSize()))).intValue();
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (int)((global::java.lang.Integer)postForAll(methodObject27320, onErrorForAll(methodObject27320, _e))).intValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public global::java.util.Map getTypeMap()
		{
			try
			{
				preForAll(methodObject27449, this, zeroLengthObjectArray);
				// The delegate is cast to `java.sql.Connection` to call the standard `getTypeMap`.
				// The map returned is whatever `postForAll` passes back, not a copy made here.
				return (global::java.util.Map)postForAll(methodObject27449, ((global::java.sql.Connection)@delegate).getTypeMap()
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.util.Map)postForAll(methodObject27449, onErrorForAll(methodObject27449, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public string getClientInfo(string arg0)
		{
			try
			{
				preForAll(methodObject27446, this, new object[] {
					arg0});
				// The `java.sql.Connection` cast selects the single-name `getClientInfo` overload.
				// The string result passes through `postForAll`.
				return (string)postForAll(methodObject27446, ((global::java.sql.Connection)@delegate).getClientInfo(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)postForAll(methodObject27446, onErrorForAll(methodObject27446, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void setXAErrorFlag(bool arg0)
		{
			// Same boolean-to-`int` round trip as `setAutoCommit`. This method has no `try` block,
			// so delegate exceptions bypass the error hooks.
			int tempVar_arg0 = (int)(arg0 ? 1 : 0);
			preForAll(methodObject27330, this, new object[] {
				global::java.lang.Boolean.valueOf(tempVar_arg0 != 0)
				});
			@delegate.setXAErrorFlag(tempVar_arg0 != 0);
			postForAll(methodObject27330);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		public virtual void cancel()
		{
			try
			{
				// `cancel` uses `preForCancel` and `postForCancel` instead of the general before
				// and after hooks. Its error path still goes to `onErrorVoidForAll`.
				preForCancel(methodObject27281, this, zeroLengthObjectArray);
				@delegate.cancel();
				postForCancel(methodObject27281);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// A failed cancel is reported through the same void error hook as the other void
				// methods, under the cancel descriptor.
				onErrorVoidForAll(methodObject27281, _e);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public oracle.sql.NUMBER createNUMBER(float arg0)
		{
			try
			{
				// The `float` is boxed as `java.lang.Float` for the argument array. The delegate
				// gets the unboxed `float` and picks its `float` overload.
				preForAll(methodObject27377, this, new object[] {
					global::java.lang.Float.valueOf(arg0)});
				return (oracle.sql.NUMBER)postForAll(methodObject27377, @delegate.createNUMBER(arg0)
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.NUMBER)postForAll(methodObject27377, onErrorForAll(methodObject27377, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public string[] getEndToEndMetrics()
		{
			try
			{
				preForAll(methodObject27296, this, zeroLengthObjectArray);
				// The metrics array from the delegate is returned as the reference `postForAll`
				// yields, cast to `string[]`.
				return (string[])postForAll(methodObject27296, @delegate.getEndToEndMetrics()
				);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string[])postForAll(methodObject27296, onErrorForAll(methodObject27296, _e));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void unregisterAQNotification(oracle.jdbc.aq.AQNotificationRegistration arg0)
		{
			try
			{
				preForAll(methodObject27352, this, new object[] {
					arg0});
				// The registration object is forwarded as is, with no proxy unwrapping, unlike
				// `arg1` in `registerConnectionCacheCallback`.
				@delegate.unregisterAQNotification(arg0);
				postForAll(methodObject27352);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27352, _e);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void setSessionTimeZone(string arg0)
		{
			try
			{
				preForAll(methodObject27337, this, new object[] {
					arg0});
				// The time zone string goes to the delegate unchanged. Compare
				// `getSessionTimeZone`, which has no error hook.
				@delegate.setSessionTimeZone(arg0);
				postForAll(methodObject27337);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27337, _e);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"java.sql.SQLException"})]
		virtual public void enqueue(string arg0, oracle.jdbc.aq.AQEnqueueOptions arg1, oracle.jdbc.aq.AQMessage arg2)
		{
			try
			{
				// The queue name, enqueue options and message are recorded in the order the
				// delegate receives them.
				preForAll(methodObject27272, this, new object[] {
					arg0,
					arg1,
					arg2});
				// None of the three arguments is unwrapped, so a proxied message would reach the
				// delegate as the proxy itself.
				@delegate.enqueue(arg0, arg1, arg2);
				postForAll(methodObject27272);
			}
			catch (global::java.sql.SQLException _x)
			{
				global::java.sql.SQLException _e = IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(_x, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27272, _e);
				return;
			}
		}
	}
}
#pragma warning restore 1591
