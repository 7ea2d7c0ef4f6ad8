/*
 * Forwards each JDBC call on the result-set proxy to the wrapped OracleResultSet, letting the base
 * class's hooks observe and reshape it. Each wrapper hands every hook the same static Method
 * object, resolved once when the type initializes, plus the call's arguments boxed into an object
 * array. Primitive results are boxed for the post hook and unboxed after it. Results that are JDBC
 * objects are wrapped before the post hook sees them, with this proxy as creator and the shared
 * proxyCache. Disposing the proxy runs close, so a using block goes through the same hooks.
 */
using System;
using System.Runtime.CompilerServices;

namespace oracle.jdbc.proxy
{
	/// <summary>
	/// The rest of ResultSetProxy, the replay proxy of a result set (oracle.jdbc.OracleResultSet), in the form of the
	/// connection proxies: the fields that getDelegate, setDelegate and getCreator use, the constructor
	/// ProxyFactory calls, one java.lang.reflect.Method per forwarded method (resolved in the static initializer on the
	/// interface that declares it), and one wrapper per method of the interfaces it implements. Each wrapper runs the
	/// pre hook, the delegate, then the post hook; a SQLException goes to the error hook, whose value also goes through
	/// the post hook. The hooks are NonTxnReplayableResultSet's: next() ends in postForNext and close() in postForClose.
	/// Results that are JDBC objects (getMetaData, getObject) are wrapped with proxyForCreate, the class's ProxyResult
	/// policy (CREATE); getStatement and unwrap are the base class's own (MANUAL).
	/// </summary>
	public partial class ResultSetProxy
	{
		/// <summary>
		/// The only instance field that is not readonly, so the delegate can be replaced after
		/// construction. The wrappers read it at call time, so a replacement takes effect on the
		/// next call.
		/// </summary>
		private global::oracle.jdbc.OracleResultSet @delegate;

		private readonly object creator;

		private readonly global::oracle.jdbc.proxy.ProxyFactory proxyFactory;

		/// <summary>
		/// Passed unchanged to proxyForCreate by getMetaData and getObject.
		/// </summary>
		private readonly global::java.util.Map proxyCache;

		/// <summary>
		/// Shared empty argument array for next, getStatement, getMetaData and close, so
		/// no-argument calls allocate nothing for the pre hook.
		/// </summary>
		private static object[] zeroLengthObjectArray;

		/// <summary>
		/// One per wrapper, in the order of the wrappers below, from next (27752) to unwrap
		/// (27761). Each wrapper passes its own to every hook, so a hook can tell which call it is
		/// handling.
		/// </summary>
		private static global::java.lang.reflect.Method methodObject27752;
		private static global::java.lang.reflect.Method methodObject27753;
		private static global::java.lang.reflect.Method methodObject27754;
		private static global::java.lang.reflect.Method methodObject27755;
		private static global::java.lang.reflect.Method methodObject27756;
		private static global::java.lang.reflect.Method methodObject27757;
		private static global::java.lang.reflect.Method methodObject27758;
		private static global::java.lang.reflect.Method methodObject27759;
		private static global::java.lang.reflect.Method methodObject27760;
		private static global::java.lang.reflect.Method methodObject27761;

		[SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		static ResultSetProxy()
		{
			zeroLengthObjectArray = new object[0];
			try
			{
				// Looked up on the declaring interface, ResultSet, or Wrapper for the last two,
				// with parameter classes matching the wrapper signatures. getObject uses
				// Integer.TYPE, the primitive int class, not the Integer class.
				methodObject27752 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("next", new global::java.lang.Class[0], GetCallerId());
				methodObject27753 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getInt", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27754 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getString", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27755 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getTimestamp", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27756 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getStatement", new global::java.lang.Class[0], GetCallerId());
				methodObject27757 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getMetaData", new global::java.lang.Class[0], GetCallerId());
				methodObject27758 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("getObject", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27759 = ikvm.@internal.ClassLiteral<global::java.sql.ResultSet>.Value.getDeclaredMethod("close", new global::java.lang.Class[0], GetCallerId());
				methodObject27760 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("isWrapperFor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				methodObject27761 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("unwrap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
			}
			catch (Exception exception)
			{
				// Any lookup failure is mapped to its Java form and rethrown as a
				// RuntimeException. That aborts the type's initialization, so no instance of this
				// class can then be used.
				Exception mappedException = IKVM.Runtime.ByteCodeHelper.MapException<Exception>(exception, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				throw new global::java.lang.RuntimeException(mappedException);
			}
		}

		/// <summary>A proxy forwarding to the result set delegate, made by the factory (proxyFactory) for the creator (the statement's proxy); proxyCache keeps the proxies of the objects it returns.</summary>
		public ResultSetProxy(object @delegate, object creator, global::oracle.jdbc.proxy.ProxyFactory proxyFactory, global::java.util.Map proxyCache)
		{
			// Cast here, so a delegate that is not an OracleResultSet fails at construction with
			// InvalidCastException rather than on the first call.
			this.@delegate = (global::oracle.jdbc.OracleResultSet)@delegate;
			this.creator = creator;
			this.proxyFactory = proxyFactory;
			this.proxyCache = proxyCache;
		}

		/// <summary>The wrapped result set itself; the other proxies unwrap an argument with it.</summary>
		public virtual global::oracle.jdbc.OracleResultSet _getDelegate_()
		{
			return @delegate;
		}

		/// <summary>
		/// Returns the typed getter's result as an object. Because that getter is virtual, an
		/// override changes both.
		/// </summary>
		object global::oracle.jdbc.proxy._Proxy_._getDelegate_()
		{
			return _getDelegate_();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool next()
		{
			try
			{
				// The pre hook sits inside the try. A SQLException it throws reaches the error
				// hook just like one from the delegate, and the delegate is then not called.
				preForAll(methodObject27752, this, zeroLengthObjectArray);
				// postForNext takes and returns a bool directly, so next needs no boxing on the
				// success path.
				return postForNext(methodObject27752, @delegate.next());
			}
			catch (global::java.sql.SQLException x)
			{
				// The error hook's object is cast to Boolean and still goes through postForNext,
				// so a substitute value gets the same post handling as a real result.
				return postForNext(methodObject27752, ((global::java.lang.Boolean)onErrorForAll(methodObject27752, x)).booleanValue());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getInt(string arg0)
		{
			try
			{
				preForAll(methodObject27753, this, new object[] { arg0 });
				// The int is boxed with Integer.valueOf for the object-typed post hook, and the
				// hook's return is cast back to Integer and unboxed.
				return ((global::java.lang.Integer)postForAll(methodObject27753, global::java.lang.Integer.valueOf(@delegate.getInt(arg0)))).intValue();
			}
			catch (global::java.sql.SQLException x)
			{
				return ((global::java.lang.Integer)postForAll(methodObject27753, onErrorForAll(methodObject27753, x))).intValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getString(string arg0)
		{
			try
			{
				preForAll(methodObject27754, this, new object[] { arg0 });
				// A string needs no boxing; the post hook's result is only cast back.
				return (string)postForAll(methodObject27754, @delegate.getString(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (string)postForAll(methodObject27754, onErrorForAll(methodObject27754, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(string arg0)
		{
			try
			{
				preForAll(methodObject27755, this, new object[] { arg0 });
				return (global::java.sql.Timestamp)postForAll(methodObject27755, @delegate.getTimestamp(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.Timestamp)postForAll(methodObject27755, onErrorForAll(methodObject27755, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement getStatement()
		{
			try
			{
				preForAll(methodObject27756, this, zeroLengthObjectArray);
				// Uses the base class's getStatement, not the delegate's, so the base class
				// decides which statement the caller sees.
				return (global::java.sql.Statement)postForAll(methodObject27756, base.getStatement());
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.Statement)postForAll(methodObject27756, onErrorForAll(methodObject27756, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSetMetaData getMetaData()
		{
			try
			{
				preForAll(methodObject27757, this, zeroLengthObjectArray);
				// The metadata is wrapped inside the try before the post hook runs, so the hook
				// sees the new proxy. If the delegate throws, no proxy is made.
				return (global::java.sql.ResultSetMetaData)postForAll(methodObject27757, proxyFactory.proxyForCreate(@delegate.getMetaData(), this, proxyCache, methodObject27757));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.ResultSetMetaData)postForAll(methodObject27757, onErrorForAll(methodObject27757, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int arg0)
		{
			try
			{
				// The column index is boxed into an Integer for the argument array.
				preForAll(methodObject27758, this, new object[] { global::java.lang.Integer.valueOf(arg0) });
				// Every value getObject returns goes through proxyForCreate with this call's
				// Method, and the factory decides what comes back.
				return postForAll(methodObject27758, proxyFactory.proxyForCreate(@delegate.getObject(arg0), this, proxyCache, methodObject27758));
			}
			catch (global::java.sql.SQLException x)
			{
				return postForAll(methodObject27758, onErrorForAll(methodObject27758, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			try
			{
				preForAll(methodObject27759, this, zeroLengthObjectArray);
				// postForClose runs only after the delegate closed without error.
				@delegate.close();
				postForClose(methodObject27759);
			}
			catch (global::java.sql.SQLException x)
			{
				// On failure only the void error hook runs, with no post hook, unlike the
				// value-returning wrappers. If that hook returns without throwing, close returns
				// normally.
				onErrorVoidForAll(methodObject27759, x);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class arg0)
		{
			try
			{
				preForAll(methodObject27760, this, new object[] { arg0 });
				// Answers for the wrapped result set, since it asks the delegate, whereas unwrap
				// below goes through the base class.
				return ((global::java.lang.Boolean)postForAll(methodObject27760, global::java.lang.Boolean.valueOf(@delegate.isWrapperFor(arg0)))).booleanValue();
			}
			catch (global::java.sql.SQLException x)
			{
				return ((global::java.lang.Boolean)postForAll(methodObject27760, onErrorForAll(methodObject27760, x))).booleanValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override object unwrap(global::java.lang.Class arg0)
		{
			try
			{
				preForAll(methodObject27761, this, new object[] { arg0 });
				return postForAll(methodObject27761, base.unwrap(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return postForAll(methodObject27761, onErrorForAll(methodObject27761, x));
			}
		}

		void global::System.IDisposable.Dispose()
		{
			// Routes disposal through close, so the pre, post and error hooks run for it too.
			close();
		}

		[SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			// Created lazily on first use. Only the static constructor calls this, ten times, and
			// every lookup gets the same instance.
			if (callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		/// <summary>
		/// An empty subclass; its only role is to be a CallerID type nested in this class.
		/// </summary>
		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
