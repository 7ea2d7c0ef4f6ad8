/*
 * Wraps a delegate Oracle connection so that each call on this proxy runs through interception
 * hooks inherited from NonTxnReplayableConnection. Each method passes its reflected Method object
 * and its boxed arguments to preForAll, calls the delegate, and passes the outcome through
 * postForAll, so the post hook can observe or replace the value the caller gets. When a
 * SQLException is caught, it goes to onErrorForAll or onErrorVoidForAll, and whatever that handler
 * yields becomes the method's result instead of the exception. Arguments that are themselves
 * proxies are swapped for their delegates before the call. Statements, NClobs and savepoints from
 * the delegate are wrapped by proxyFactory, so callers stay inside the proxy layer.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace oracle.jdbc.proxy
{
	public partial class ConnectionProxy : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, _Proxy_
	{
		/// <summary>
		/// Follows the common shape: pre hook, delegate call, post hook, with an error branch that
		/// also ends in the post hook. The Throws attribute records the Java checked exception for
		/// IKVM.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement createStatement(int arg0, int arg1)
		{
			global::java.sql.Statement result;
			try
			{
				// Primitive int arguments are boxed with Integer.valueOf because the hooks take an
				// object array.
				preForAll(methodObject27428, this, new object[2]
				{
					global::java.lang.Integer.valueOf(arg0),
					global::java.lang.Integer.valueOf(arg1)
				});
				// The raw statement is wrapped with proxyForCreateCache, keyed by this connection,
				// proxyCache and the method object. postForAll therefore sees the wrapper, and
				// callers never hold the delegate's statement directly.
				result = (global::java.sql.Statement)postForAll(methodObject27428, proxyFactory.proxyForCreateCache(@delegate.createStatement(arg0, arg1), this, proxyCache, methodObject27428));
			}
			catch (global::java.sql.SQLException exception)
			{
				// NoRemapping keeps the caught exception as the same SQLException type rather than
				// translating it, so the error hook gets the exception as thrown.
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				// The error handler's return value goes through postForAll as well and is cast to
				// Statement. The handler decides the result, and it must produce a Statement or
				// null for the cast to succeed; if the handler throws, that exception propagates
				// from here.
				return (global::java.sql.Statement)postForAll(methodObject27428, onErrorForAll(methodObject27428, value));
			}
			return result;
		}

		/// <summary>
		/// Oracle value objects such as NUMBER are returned exactly as the delegate built them,
		/// with no proxy wrapping, unlike the JDBC objects from createStatement and createNClob.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.NUMBER createNUMBER(int arg0)
		{
			global::oracle.sql.NUMBER result;
			try
			{
				preForAll(methodObject27375, this, new object[1] { global::java.lang.Integer.valueOf(arg0) });
				result = (global::oracle.sql.NUMBER)postForAll(methodObject27375, @delegate.createNUMBER(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.NUMBER)postForAll(methodObject27375, onErrorForAll(methodObject27375, value));
			}
			return result;
		}

		/// <summary>
		/// There is no try block here, so a failure in the hooks or in the delegate propagates
		/// unchanged, with no error hook involved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool getRemarksReporting()
		{
			// zeroLengthObjectArray is a shared empty argument list used by every no-argument
			// call, which avoids allocating a new array each time.
			preForAll(methodObject27301, this, zeroLengthObjectArray);
			// The bool is boxed so postForAll can handle it as an object, then unboxed with
			// booleanValue. If the hook returns a different Boolean, that value is what the caller
			// sees, and a non-Boolean return would fail the cast.
			return ((global::java.lang.Boolean)postForAll(methodObject27301, global::java.lang.Boolean.valueOf(@delegate.getRemarksReporting()))).booleanValue();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual int pingDatabase()
		{
			int result;
			try
			{
				preForAll(methodObject27288, this, zeroLengthObjectArray);
				// The int result makes a round trip through the hook, for example 0 becomes
				// Integer 0, is passed to postForAll, and becomes 0 again via intValue unless the
				// hook substitutes another Integer.
				result = ((global::java.lang.Integer)postForAll(methodObject27288, global::java.lang.Integer.valueOf(@delegate.pingDatabase()))).intValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				// On error the handler's object is unboxed as an Integer, so it must yield an
				// Integer for this path to return an int.
				return ((global::java.lang.Integer)postForAll(methodObject27288, onErrorForAll(methodObject27288, value))).intValue();
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			global::oracle.sql.TIMESTAMPLTZ result;
			try
			{
				// Timestamp and Calendar are passed to the delegate as given; only arguments typed
				// as object are checked for proxies elsewhere.
				preForAll(methodObject27398, this, new object[2] { arg0, arg1 });
				result = (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27398, @delegate.createTIMESTAMPLTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27398, onErrorForAll(methodObject27398, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getConnectionReleasePriority()
		{
			int result;
			try
			{
				preForAll(methodObject27349, this, zeroLengthObjectArray);
				// Same boxing round trip as pingDatabase, applied to the release priority.
				result = ((global::java.lang.Integer)postForAll(methodObject27349, global::java.lang.Integer.valueOf(@delegate.getConnectionReleasePriority()))).intValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Integer)postForAll(methodObject27349, onErrorForAll(methodObject27349, value))).intValue();
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.DATE createDATE(string arg0)
		{
			global::oracle.sql.DATE result;
			try
			{
				// The string is forwarded untouched; whatever the delegate does with null or empty
				// text decides the outcome.
				preForAll(methodObject27369, this, new object[1] { arg0 });
				result = (global::oracle.sql.DATE)postForAll(methodObject27369, @delegate.createDATE(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.DATE)postForAll(methodObject27369, onErrorForAll(methodObject27369, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool getXAErrorFlag()
		{
			// As with getRemarksReporting, no try block, so exceptions bypass the error hook.
			preForAll(methodObject27307, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)postForAll(methodObject27307, global::java.lang.Boolean.valueOf(@delegate.getXAErrorFlag()))).booleanValue();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void startup(string arg0, int arg1)
		{
			try
			{
				// Void methods use the same hooks but call the one-argument postForAll, since
				// there is no result to pass or replace.
				preForAll(methodObject27331, this, new object[2]
				{
					arg0,
					global::java.lang.Integer.valueOf(arg1)
				});
				// The receiver and the Method object are held in locals before the delegate call,
				// so the post call below uses them once the delegate returns.
				ConnectionProxy obj = this;
				global::java.lang.reflect.Method method = methodObject27331;
				// The post hook after this call runs only if the delegate returns normally; a
				// SQLException skips it and goes to onErrorVoidForAll.
				@delegate.startup(arg0, arg1);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)obj).postForAll(method);
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				// After the void error hook returns, the method returns normally, so whether the
				// caller sees a failure depends on that hook throwing.
				onErrorVoidForAll(methodObject27331, value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDefaultExecuteBatch(int arg0)
		{
			try
			{
				// The int batch size is boxed for the hook but passed to the delegate as a plain
				// int.
				preForAll(methodObject27311, this, new object[1] { global::java.lang.Integer.valueOf(arg0) });
				ConnectionProxy obj = this;
				global::java.lang.reflect.Method method = methodObject27311;
				@delegate.setDefaultExecuteBatch(arg0);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)obj).postForAll(method);
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27311, value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerTAFCallback(OracleOCIFailover arg0, object arg1)
		{
			try
			{
                // The pre hook receives arg1 as the caller passed it, so it can be a proxy even
                // though the delegate gets the unwrapped object.
                preForAll(methodObject27341, this, new object[2] { arg0, arg1 });
				ConnectionProxy obj = this;
				global::java.lang.reflect.Method method = methodObject27341;
				// If arg1 is one of this layer's proxies, its underlying object is passed instead,
				// so the delegate never receives a proxy wrapper; a non-proxy or null arg1 is
				// passed as is.
				@delegate.registerTAFCallback(arg0, (!(arg1 is _Proxy_)) ? arg1 : ((_Proxy_)arg1)._getDelegate_());
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)obj).postForAll(method);
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27341, value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Date arg0)
		{
			global::oracle.sql.TIMESTAMP result;
			try
			{
				// The java.sql.Date overload has its own method object, so hooks can tell it apart
				// from the other createTIMESTAMP overloads.
				preForAll(methodObject27382, this, new object[1] { arg0 });
				result = (global::oracle.sql.TIMESTAMP)postForAll(methodObject27382, @delegate.createTIMESTAMP(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.TIMESTAMP)postForAll(methodObject27382, onErrorForAll(methodObject27382, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.sql.ARRAY createARRAY(string arg0, object arg1)
		{
			global::oracle.sql.ARRAY result;
			try
			{
				preForAll(methodObject27282, this, new object[2] { arg0, arg1 });
				// Unlike most methods, this calls base.createARRAY rather than the delegate
				// directly, so the inherited implementation does the work; arg1 is still unwrapped
				// from a proxy first.
				result = (global::oracle.sql.ARRAY)postForAll(methodObject27282, base.createARRAY(arg0, (!(arg1 is _Proxy_)) ? arg1 : ((_Proxy_)arg1)._getDelegate_()));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.ARRAY)postForAll(methodObject27282, onErrorForAll(methodObject27282, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getUserName()
		{
			string result;
			try
			{
				preForAll(methodObject27286, this, zeroLengthObjectArray);
				// String results need no boxing; the post hook's object is cast straight back to
				// string.
				result = (string)postForAll(methodObject27286, @delegate.getUserName());
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (string)postForAll(methodObject27286, onErrorForAll(methodObject27286, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Savepoint setSavepoint()
		{
			global::java.sql.Savepoint result;
			try
			{
				// Savepoint creation uses preForTxnControl instead of preForAll, so it gets the
				// transaction-control pre hook, while the post and error hooks stay the same as
				// elsewhere.
				preForTxnControl(methodObject27418, this, zeroLengthObjectArray);
				// The delegate is cast to java.sql.Connection to reach the standard interface
				// method. The savepoint is wrapped with proxyForCreate, not the caching variant
				// used for statements and NClobs.
				result = (global::java.sql.Savepoint)postForAll(methodObject27418, proxyFactory.proxyForCreate(((global::java.sql.Connection)@delegate).setSavepoint(), this, proxyCache, methodObject27418));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.Savepoint)postForAll(methodObject27418, onErrorForAll(methodObject27418, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getAutoClose()
		{
			bool result;
			try
			{
				preForAll(methodObject27293, this, zeroLengthObjectArray);
				result = ((global::java.lang.Boolean)postForAll(methodObject27293, global::java.lang.Boolean.valueOf(@delegate.getAutoClose()))).booleanValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Boolean)postForAll(methodObject27293, onErrorForAll(methodObject27293, value))).booleanValue();
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setReadOnly(bool arg0)
		{
			// The flag is held as 0 or 1 and turned back into a bool with num != 0, so true
			// becomes 1 and then true again; the value reaching the hook and the delegate equals
			// arg0.
			int num = (arg0 ? 1 : 0);
			try
			{
				// The pre hook receives a boxed Boolean built from the same num, matching what the
				// delegate is given.
				preForAll(methodObject27412, this, new object[1] { global::java.lang.Boolean.valueOf(num != 0) });
				ConnectionProxy obj = this;
				global::java.lang.reflect.Method method = methodObject27412;
				((global::java.sql.Connection)@delegate).setReadOnly(num != 0);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)obj).postForAll(method);
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27412, value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			global::oracle.sql.TIMESTAMPLTZ result;
			try
			{
				// The java.sql.Date overload of createTIMESTAMPLTZ reports under its own method
				// object, distinct from the Timestamp version.
				preForAll(methodObject27396, this, new object[2] { arg0, arg1 });
				result = (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27396, @delegate.createTIMESTAMPLTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27396, onErrorForAll(methodObject27396, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setAutoClose(bool arg0)
		{
			// Same 0 or 1 round trip as setReadOnly; the value passed on always equals arg0.
			int num = (arg0 ? 1 : 0);
			try
			{
				preForAll(methodObject27310, this, new object[1] { global::java.lang.Boolean.valueOf(num != 0) });
				ConnectionProxy obj = this;
				global::java.lang.reflect.Method method = methodObject27310;
				@delegate.setAutoClose(num != 0);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)obj).postForAll(method);
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27310, value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.NClob createNClob()
		{
			global::java.sql.NClob result;
			try
			{
				preForAll(methodObject27425, this, zeroLengthObjectArray);
				// The NClob is wrapped through proxyForCreateCache with proxyCache, as for
				// createStatement, so the caller gets a proxy for the large object.
				result = (global::java.sql.NClob)postForAll(methodObject27425, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).createNClob(), this, proxyCache, methodObject27425));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.NClob)postForAll(methodObject27425, onErrorForAll(methodObject27425, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Time arg0, global::java.util.Calendar arg1)
		{
			global::oracle.sql.DATE result;
			try
			{
				// The Time and Calendar overload has its own method object, so hooks can
				// distinguish it from the Date and string createDATE variants.
				preForAll(methodObject27367, this, new object[2] { arg0, arg1 });
				result = (global::oracle.sql.DATE)postForAll(methodObject27367, @delegate.createDATE(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.DATE)postForAll(methodObject27367, onErrorForAll(methodObject27367, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
            global::oracle.sql.DATE result;
			try
			{
				// Identical in shape to the Time overload; only the method object and the
				// parameter type differ.
				preForAll(methodObject27366, this, new object[2] { arg0, arg1 });
				result = (global::oracle.sql.DATE)postForAll(methodObject27366, @delegate.createDATE(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.DATE)postForAll(methodObject27366, onErrorForAll(methodObject27366, value));
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override OracleConnection unwrap()
		{
			// unwrap takes no arguments and goes to base.unwrap rather than the delegate; the post
			// hook may replace the connection that is returned.
			preForAll(methodObject27284, this, zeroLengthObjectArray);
			return (OracleConnection)postForAll(methodObject27284, base.unwrap());
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isProxySession()
		{
			// Like the other getters without a try block, any exception here escapes without
			// reaching the error hook.
			preForAll(methodObject27343, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)postForAll(methodObject27343, global::java.lang.Boolean.valueOf(@delegate.isProxySession()))).booleanValue();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.NUMBER createNUMBER(bool arg0)
		{
			// The boolean is converted through 0 or 1 and back, as in setReadOnly, before being
			// boxed for the hook and passed to the delegate.
			int num = (arg0 ? 1 : 0);
			global::oracle.sql.NUMBER result;
			try
			{
				preForAll(methodObject27372, this, new object[1] { global::java.lang.Boolean.valueOf(num != 0) });
				result = (global::oracle.sql.NUMBER)postForAll(methodObject27372, @delegate.createNUMBER(num != 0));
			}
			catch (global::java.sql.SQLException exception)
			{
				global::java.sql.SQLException value = ByteCodeHelper.MapException<global::java.sql.SQLException>(exception, ByteCodeHelper.MapFlags.NoRemapping);
				// The error handler's object is cast to NUMBER, so it must be a NUMBER or null.
				return (global::oracle.sql.NUMBER)postForAll(methodObject27372, onErrorForAll(methodObject27372, value));
			}
			return result;
		}
	}
}
