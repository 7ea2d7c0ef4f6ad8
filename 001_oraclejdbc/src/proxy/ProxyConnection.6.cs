/*
 * Forwards a set of Oracle connection calls from this proxy to the wrapped @delegate connection,
 * bracketing each call with hooks. Each method passes its java.lang.reflect.Method field and its
 * boxed arguments to a pre hook, calls the delegate, and hands the delegate's result to
 * postForAll. It then returns whatever postForAll gives back, cast to the declared type and
 * unboxed where needed. An SQLException thrown inside the try goes to onErrorForAll, whose value
 * also leaves through postForAll, or to onErrorVoidForAll for void methods. Arguments that are
 * themselves _Proxy_ objects are unwrapped with _getDelegate_ before they reach the delegate, and
 * three methods pass the created Statement, CallableStatement or ResultSet through proxyFactory
 * with the shared proxyCache.
 */
using System;

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, _Proxy_
	{
		/// <summary>
		/// Registers a connection-cache callback on the delegate. The object argument is replaced
		/// by its _getDelegate_() value when it is a _Proxy_, so the delegate receives the
		/// underlying object, while preForAll still sees the caller's original value. The int is
		/// boxed with Integer.valueOf because the hook's argument array holds objects; the delegate
		/// itself gets the primitive.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual void registerConnectionCacheCallback(global::oracle.jdbc.pool.OracleConnectionCacheCallback arg0, object arg1, int arg2)
		{
			try
			{
				this.preForAll(methodObject27640, this, new object[]{arg0, arg1, java.lang.Integer.valueOf(arg2)});
				global::oracle.jdbc.proxy.ProxyConnection __this = this;
				global::java.lang.reflect.Method __m = methodObject27640;
				((global::oracle.jdbc.OracleConnection)__this.@delegate).registerConnectionCacheCallback(arg0, !(arg1 is global::oracle.jdbc.proxy._Proxy_) ? (object)arg1 : (object)((global::oracle.jdbc.proxy._Proxy_)arg1)._getDelegate_(), arg2);
				// With no result to pass on, postForAll gets only the Method. It runs inside the
				// try, so an SQLException it throws also goes to onErrorVoidForAll.
				__this.postForAll(__m);
			}
			catch(global::java.sql.SQLException x)
			{
				// This method neither rethrows nor returns anything itself, so whether the caller
				// sees the failure depends on onErrorVoidForAll.
				this.onErrorVoidForAll(methodObject27640, x);
			}
		}

		/// <summary>
		/// Returns the statement cache size. The delegate's int is boxed so that postForAll can
		/// take it as an object, and the object it returns is cast back to Integer and unboxed, so
		/// postForAll must hand back a non-null Integer here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual int getStatementCacheSize()
		{
			try
			{
				this.preForAll(methodObject27613, this, zeroLengthObjectArray);
				return ((global::java.lang.Integer)this.postForAll(methodObject27613, global::java.lang.Integer.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).getStatementCacheSize()))).intValue();
			}
			catch(global::java.sql.SQLException x)
			{
				// On failure the value from onErrorForAll is itself passed through postForAll, so
				// the normal path and the error path leave through the same post hook with the
				// same Method field.
				return ((global::java.lang.Integer)this.postForAll(methodObject27613, this.onErrorForAll(methodObject27613, (global::java.sql.SQLException)x))).intValue();
			}
		}

		/// <summary>
		/// Calls the delegate through its java.sql.Connection view. The key is forwarded unchanged,
		/// and the caller gets whatever string postForAll returns, not necessarily the delegate's
		/// own value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual string getClientInfo(string arg0)
		{
			try
			{
				this.preForAll(methodObject27739, this, new object[]{arg0});
				return (string)this.postForAll(methodObject27739, ((global::java.sql.Connection)this.@delegate).getClientInfo(arg0));
			}
			catch(global::java.sql.SQLException x)
			{
				return (string)this.postForAll(methodObject27739, this.onErrorForAll(methodObject27739, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Unlike the statements and result sets created further down, the map returned by the
		/// delegate is not passed through proxyFactory before it reaches postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::java.util.Map getTypeMap()
		{
			try
			{
				this.preForAll(methodObject27469, this, zeroLengthObjectArray);
				return (global::java.util.Map)this.postForAll(methodObject27469, ((global::java.sql.Connection)this.@delegate).getTypeMap());
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.util.Map)this.postForAll(methodObject27469, this.onErrorForAll(methodObject27469, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Creates a result set for an array locator. The delegate's ResultSet goes to
		/// proxyFactory.proxyForCache together with this connection, the shared proxyCache and the
		/// Method, and postForAll receives that value rather than the raw result set. The
		/// descriptor, byte array and map are forwarded as they are, with no _Proxy_ unwrapping;
		/// the long and int are boxed only for preForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::java.sql.ResultSet newArrayLocatorResultSet(global::oracle.sql.ArrayDescriptor arg0, byte[] arg1, long arg2, int arg3, global::java.util.Map arg4)
		{
			try
			{
				this.preForAll(methodObject27505, this, new object[]{arg0, arg1, global::java.lang.Long.valueOf(arg2), global::java.lang.Integer.valueOf(arg3), arg4});
				return (global::java.sql.ResultSet)this.postForAll(methodObject27505, this.proxyFactory.proxyForCache(this.@delegate.newArrayLocatorResultSet(arg0, arg1, arg2, arg3, arg4), this, this.proxyCache, methodObject27505));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.sql.ResultSet)this.postForAll(methodObject27505, this.onErrorForAll(methodObject27505, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// The delegate is called here without a cast to either interface, and its Properties
		/// result goes straight to postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::java.util.Properties getDBAccessProperties()
		{
			try
			{
				this.preForAll(methodObject27474, this, zeroLengthObjectArray);
				return (global::java.util.Properties)this.postForAll(methodObject27474, this.@delegate.getDBAccessProperties());
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.util.Properties)this.postForAll(methodObject27474, this.onErrorForAll(methodObject27474, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Cancels work on the delegate. Only this method uses preForCancel and postForCancel
		/// instead of the ForAll hooks, but its failures still go to the shared onErrorVoidForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual void cancel()
		{
			try
			{
				this.preForCancel(methodObject27574, this, zeroLengthObjectArray);
				global::oracle.jdbc.proxy.ProxyConnection __this = this;
				global::java.lang.reflect.Method __m = methodObject27574;
				((global::oracle.jdbc.OracleConnection)__this.@delegate).cancel();
				__this.postForCancel(__m);
			}
			catch(global::java.sql.SQLException x)
			{
				this.onErrorVoidForAll(methodObject27574, x);
			}
		}

		/// <summary>
		/// The float is boxed with Float.valueOf for the hook array and passed to the delegate as a
		/// primitive float.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::oracle.sql.NUMBER createNUMBER(float arg0)
		{
			try
			{
				this.preForAll(methodObject27670, this, new object[]{global::java.lang.Float.valueOf((float)arg0)});
				return (global::oracle.sql.NUMBER)this.postForAll(methodObject27670, ((global::oracle.jdbc.OracleConnection)@delegate).createNUMBER((float)arg0));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::oracle.sql.NUMBER)this.postForAll(methodObject27670, this.onErrorForAll(methodObject27670, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Returns the end-to-end metrics array as whatever postForAll yields after a cast to
		/// string[].
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual string[] getEndToEndMetrics()
		{
			try
			{
				this.preForAll(methodObject27589, this, zeroLengthObjectArray);
				return (string[])this.postForAll(methodObject27589, ((global::oracle.jdbc.OracleConnection)@delegate).getEndToEndMetrics());
			}
			catch(global::java.sql.SQLException x)
			{
				return (string[])this.postForAll(methodObject27589, this.onErrorForAll(methodObject27589, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Same int boxing and unboxing as getStatementCacheSize, but the delegate is called
		/// without a cast to the OracleConnection interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual int getMaxCharSize()
		{
			try
			{
				this.preForAll(methodObject27513, this, zeroLengthObjectArray);
				return ((global::java.lang.Integer)this.postForAll(methodObject27513, global::java.lang.Integer.valueOf(@delegate.getMaxCharSize()))).intValue();
			}
			catch(global::java.sql.SQLException x)
			{
				return ((global::java.lang.Integer)this.postForAll(methodObject27513, this.onErrorForAll(methodObject27513, (global::java.sql.SQLException)x))).intValue();
			}
		}

		/// <summary>
		/// Both strings are forwarded unchanged. The long result is boxed with Long.valueOf and
		/// read back with longValue, so postForAll and onErrorForAll must return a java.lang.Long
		/// here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual long getTdoCState(string arg0, string arg1)
		{
			try
			{
				this.preForAll(methodObject27496, this, new object[]{arg0, arg1});
				return ((global::java.lang.Long)this.postForAll(methodObject27496, global::java.lang.Long.valueOf(@delegate.getTdoCState(arg0, arg1)))).longValue();
			}
			catch(global::java.sql.SQLException x)
			{
				return ((global::java.lang.Long)this.postForAll(methodObject27496, this.onErrorForAll(methodObject27496, (global::java.sql.SQLException)x))).longValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::java.util.TimeZone getDefaultTimeZone()
		{
			try
			{
				this.preForAll(methodObject27702, this, zeroLengthObjectArray);
				return (global::java.util.TimeZone)this.postForAll(methodObject27702, ((global::oracle.jdbc.OracleConnection)@delegate).getDefaultTimeZone());
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.util.TimeZone)this.postForAll(methodObject27702, this.onErrorForAll(methodObject27702, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Has no try block. Any exception from preForAll, the delegate or postForAll goes straight
		/// to the caller and never reaches onErrorForAll. The short is boxed with Short.valueOf and
		/// unboxed after the cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual short getDriverCharSet()
		{
			this.preForAll(methodObject27511, this, zeroLengthObjectArray);
			return ((global::java.lang.Short)this.postForAll(methodObject27511, global::java.lang.Short.valueOf(@delegate.getDriverCharSet()))).shortValue();
		}

		/// <summary>
		/// Follows the same uncaught pattern as getDriverCharSet, with its own Method field.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual short getNCharSet()
		{
			this.preForAll(methodObject27502, this, zeroLengthObjectArray);
			return ((global::java.lang.Short)this.postForAll(methodObject27502, global::java.lang.Short.valueOf(@delegate.getNCharSet()))).shortValue();
		}

		/// <summary>
		/// Prepares a call on the delegate with the SQL string and three int options. The ints are
		/// boxed only for preForAll; the delegate gets the primitives. The resulting
		/// CallableStatement goes through proxyFactory.proxyForCreateCache, not the proxyForCache
		/// used by newArrayLocatorResultSet, together with this connection, proxyCache and the
		/// Method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public override global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2, int arg3)
		{
			try
			{
				this.preForAll(methodObject27725, this, new object[]{arg0, global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2), global::java.lang.Integer.valueOf(arg3)});
				return (global::java.sql.CallableStatement)this.postForAll(methodObject27725, this.proxyFactory.proxyForCreateCache((object)((global::java.sql.Connection)this.@delegate).prepareCall(arg0, arg1, arg2, arg3), this, this.proxyCache, methodObject27725));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.sql.CallableStatement)this.postForAll(methodObject27725, this.onErrorForAll(methodObject27725, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Has no try block, so the hooks see no failure path. The bool is boxed with
		/// Boolean.valueOf and read back with booleanValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getTimestamptzInGmt()
		{
			this.preForAll(methodObject27557, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)this.postForAll(methodObject27557, global::java.lang.Boolean.valueOf(@delegate.getTimestamptzInGmt()))).booleanValue();
		}

		/// <summary>
		/// The two ints are boxed for preForAll only, the string is forwarded unchanged, and any
		/// SQLException from the delegate or postForAll goes to onErrorVoidForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual void archive(int arg0, int arg1, string arg2)
		{
			try
			{
				this.preForAll(methodObject27584, this, new object[]{global::java.lang.Integer.valueOf(arg0), global::java.lang.Integer.valueOf(arg1), arg2});
				global::oracle.jdbc.proxy.ProxyConnection __this = this;
				global::java.lang.reflect.Method __m = methodObject27584;
				((global::oracle.jdbc.OracleConnection)__this.@delegate).archive(arg0, arg1, arg2);
				__this.postForAll(__m);
			}
			catch(global::java.sql.SQLException x)
			{
				this.onErrorVoidForAll(methodObject27584, x);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Time arg0)
		{
			try
			{
				this.preForAll(methodObject27677, this, new object[]{arg0});
				return (global::oracle.sql.TIMESTAMP)this.postForAll(methodObject27677, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMP(arg0));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TIMESTAMP)this.postForAll(methodObject27677, this.onErrorForAll(methodObject27677, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Releases a savepoint through the delegate. Only this method here uses preForTxnControl
		/// as its pre hook, yet it still finishes with postForAll. A savepoint that is a _Proxy_ is
		/// unwrapped to its delegate and cast back to OracleSavepoint, so the delegate receives the
		/// savepoint it created, not the proxy around it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual void oracleReleaseSavepoint(global::oracle.jdbc.OracleSavepoint arg0)
		{
			try
			{
				this.preForTxnControl(methodObject27572, this, new object[]{arg0});
				global::oracle.jdbc.proxy.ProxyConnection __this = this;
				global::java.lang.reflect.Method __m = methodObject27572;
				((global::oracle.jdbc.OracleConnection)__this.@delegate).oracleReleaseSavepoint(!(arg0 is global::oracle.jdbc.proxy._Proxy_) ? arg0 : (global::oracle.jdbc.OracleSavepoint)((global::oracle.jdbc.proxy._Proxy_)((global::oracle.jdbc.OracleSavepoint)arg0))._getDelegate_());
				__this.postForAll(__m);
			}
			catch(global::java.sql.SQLException x)
			{
				this.onErrorVoidForAll(methodObject27572, x);
			}
		}

		/// <summary>
		/// Before the call, the object argument is unwrapped when it is a _Proxy_, so the delegate
		/// works out the SQL type of the underlying object and not of its proxy; preForAll still
		/// gets the original argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual string getSQLType(object arg0)
		{
			try
			{
				this.preForAll(methodObject27595, this, new object[]{arg0});
				return (string)this.postForAll(methodObject27595, ((global::oracle.jdbc.OracleConnection)@delegate).getSQLType(!(arg0 is global::oracle.jdbc.proxy._Proxy_) ? (object)arg0 : (object)((global::oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_()));
			}
			catch(global::java.sql.SQLException x)
			{
				return (string)this.postForAll(methodObject27595, this.onErrorForAll(methodObject27595, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Only SQLException is caught. A java.net.SocketException, which is also declared, passes
		/// through this method untouched and reaches neither onErrorForAll nor postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.net.SocketException", "java.sql.SQLException"})]
public virtual bool isConnectionSocketKeepAlive()
		{
			try
			{
				this.preForAll(methodObject27561, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)this.postForAll(methodObject27561, global::java.lang.Boolean.valueOf(@delegate.isConnectionSocketKeepAlive()))).booleanValue();
			}
			catch(global::java.sql.SQLException x)
			{
				return ((global::java.lang.Boolean)this.postForAll(methodObject27561, this.onErrorForAll(methodObject27561, (global::java.sql.SQLException)x))).booleanValue();
			}
		}

		/// <summary>
		/// Forwards the string unchanged to the delegate and returns the INTERVALDS from
		/// postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual global::oracle.sql.INTERVALDS createINTERVALDS(string arg0)
		{
			try
			{
				this.preForAll(methodObject27663, this, new object[]{arg0});
				return (global::oracle.sql.INTERVALDS)this.postForAll(methodObject27663, ((global::oracle.jdbc.OracleConnection)@delegate).createINTERVALDS(arg0));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::oracle.sql.INTERVALDS)this.postForAll(methodObject27663, this.onErrorForAll(methodObject27663, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Like prepareCall, this boxes the two int options for preForAll and passes the delegate's
		/// Statement through proxyFactory.proxyForCreateCache with this connection and proxyCache,
		/// so postForAll receives the result of that call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public override global::java.sql.Statement createStatement(int arg0, int arg1)
		{
			try
			{
				this.preForAll(methodObject27721, this, new object[]{global::java.lang.Integer.valueOf(arg0), global::java.lang.Integer.valueOf(arg1)});
				return (global::java.sql.Statement)this.postForAll(methodObject27721, this.proxyFactory.proxyForCreateCache((object)((global::java.sql.Connection)this.@delegate).createStatement(arg0, arg1), this, this.proxyCache, methodObject27721));
			}
			catch(global::java.sql.SQLException x)
			{
				return (global::java.sql.Statement)this.postForAll(methodObject27721, this.onErrorForAll(methodObject27721, (global::java.sql.SQLException)x));
			}
		}

		/// <summary>
		/// Has no try block, like getDriverCharSet. The delegate is reached through the
		/// OracleConnection cast, and the bool is boxed and unboxed around postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getRemarksReporting()
		{
			this.preForAll(methodObject27594, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)this.postForAll(methodObject27594, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).getRemarksReporting()))).booleanValue();
		}

		/// <summary>
		/// Pings through the delegate. On an SQLException the int returned comes from the object
		/// that onErrorForAll produces and postForAll passes on, so that object must be a non-null
		/// Integer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
public virtual int pingDatabase()
		{
			try
			{
				this.preForAll(methodObject27581, this, zeroLengthObjectArray);
				return ((global::java.lang.Integer)this.postForAll(methodObject27581, global::java.lang.Integer.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).pingDatabase()))).intValue();
			}
			catch(global::java.sql.SQLException x)
			{
				return ((global::java.lang.Integer)this.postForAll(methodObject27581, this.onErrorForAll(methodObject27581, (global::java.sql.SQLException)x))).intValue();
			}
		}
	}
}
