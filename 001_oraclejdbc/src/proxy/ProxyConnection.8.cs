/*
 * Forwards each connection call to the wrapped `@delegate` connection and surrounds it with hooks
 * from the replayable-connection base. Before the call, `preForAll` receives the reflected Method,
 * this proxy and the boxed arguments; commit and rollback use `preForTxnControl` and close uses
 * `preForClosure` instead. After the call, `postForAll` (or `postForClosure`) receives the result,
 * and the method returns whatever that hook hands back. Each methodObject field names the
 * reflected method being reported, so every hook call inside one method must use the same field.
 * Methods declared to throw SQLException catch it and route it through `onErrorForAll` or
 * `onErrorVoidForAll`, while methods without that declaration have no handler.
 */
using System;
using IKVM.Attributes;


#pragma warning disable 1591

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getDataIntegrityAlgorithmName()
		{
			try
			{
				// Arguments reach the hook as an object array; the shared zeroLengthObjectArray
				// serves every parameterless call, so none of them allocates an array of its own.
				preForAll(methodObject27697, this, zeroLengthObjectArray);
				// The delegate is cast to the public OracleConnection interface to reach this
				// method. The string goes through postForAll before the caller sees it, so the
				// hook may replace it.
				return (string)postForAll(methodObject27697, ((global::oracle.jdbc.OracleConnection)(object)@delegate).getDataIntegrityAlgorithmName());
			}
			catch (global::java.sql.SQLException ex)
			{
				// The exception goes to onErrorForAll, and its return value is treated as if the
				// delegate had produced it: it passes through postForAll and the same string cast.
				// If onErrorForAll throws instead, the caller sees that exception.
				return (string)postForAll(methodObject27697, onErrorForAll(methodObject27697, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getC2SNlsRatio()
		{
			// There is no try block because the method declares no SQLException, so only the
			// before and after hooks run.
			preForAll(methodObject27512, this, zeroLengthObjectArray);
			// postForAll takes and returns object, so the int is boxed with Integer.valueOf and
			// unboxed with intValue. For example, a ratio of 3 travels as Integer 3 and comes back
			// as 3 unless the hook returns a different Integer.
			return ((global::java.lang.Integer)postForAll(methodObject27512, global::java.lang.Integer.valueOf(@delegate.getC2SNlsRatio()))).intValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class arg0)
		{
			try
			{
				// The Class argument is already a reference, so it goes into the argument array
				// without boxing.
				preForAll(methodObject27751, this, new object[1] { arg0 });
				return ((global::java.lang.Boolean)postForAll(methodObject27751, global::java.lang.Boolean.valueOf(((global::java.sql.Wrapper)(object)@delegate).isWrapperFor(arg0)))).booleanValue();
			}
			catch (global::java.sql.SQLException ex)
			{
				// On failure, the value from the error hook is cast to java.lang.Boolean and
				// unboxed exactly like a normal result, so it has to be a Boolean.
				return ((global::java.lang.Boolean)postForAll(methodObject27751, onErrorForAll(methodObject27751, ex))).booleanValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setHoldability(int arg0)
		{
			try
			{
				// The int is boxed as an Integer, so the hooks see every argument as an object.
				preForAll(methodObject27748, this, new object[1] { global::java.lang.Integer.valueOf(arg0) });
				ProxyConnection obj = this;
				// The Method is read into a local before the delegate call, so the post hook gets
				// the same method object that preForAll was given.
				global::java.lang.reflect.Method method = methodObject27748;
				((global::java.sql.Connection)(object)@delegate).setHoldability(arg0);
				// Void methods use the one-argument postForAll overload because there is no result
				// to pass through.
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				// Void methods send the error to onErrorVoidForAll. Since nothing is returned, the
				// method finishes normally whenever that hook does not throw.
				onErrorVoidForAll(methodObject27748, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.PreparedStatement prepareStatement(string arg0, string[] arg1)
		{
			try
			{
				preForAll(methodObject27731, this, new object[2] { arg0, arg1 });
				// The PreparedStatement from the delegate is wrapped by proxyForCreateCache, which
				// is given this connection, proxyCache and the method object, so calls on the
				// statement can be intercepted too. The wrapped object, not the raw one, goes to
				// postForAll and then to the caller, and the column-name array arg1 is passed on
				// unchanged.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27731, proxyFactory.proxyForCreateCache((object)((global::java.sql.Connection)(object)@delegate).prepareStatement(arg0, arg1), this, proxyCache, methodObject27731));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::java.sql.PreparedStatement)postForAll(methodObject27731, onErrorForAll(methodObject27731, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setTxnMode(int arg0)
		{
			// setTxnMode declares no checked exception, so there is no catch here and anything the
			// delegate throws propagates directly.
			preForAll(methodObject27525, this, new object[1] { global::java.lang.Integer.valueOf(arg0) });
			ProxyConnection obj = this;
			global::java.lang.reflect.Method method = methodObject27525;
			@delegate.setTxnMode(arg0);
			obj.postForAll(method);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.Datum[] arg0, long arg1, int arg2, global::java.util.Map arg3)
		{
			try
			{
				// The four arguments are boxed in declaration order: the Datum array, the long as
				// a Long, the int as an Integer, then the map. The hooks see them at indices 0 to
				// 3.
				preForAll(methodObject27503, this, new object[4]
				{
					arg0,
					global::java.lang.Long.valueOf(arg1),
					global::java.lang.Integer.valueOf(arg2),
					arg3
				});
				// This path uses proxyForCache rather than the proxyForCreateCache used by
				// prepareStatement. The result set is still wrapped before the post hook sees it.
				return (global::java.sql.ResultSet)postForAll(methodObject27503, proxyFactory.proxyForCache((object)@delegate.newArrayDataResultSet(arg0, arg1, arg2, arg3), this, proxyCache, methodObject27503));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::java.sql.ResultSet)postForAll(methodObject27503, onErrorForAll(methodObject27503, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual short getEndToEndECIDSequenceNumber()
		{
			try
			{
				preForAll(methodObject27590, this, zeroLengthObjectArray);
				// The short is boxed with Short.valueOf, so the value coming back from postForAll,
				// or from the error path below, must be a Short for the cast and shortValue to
				// work.
				return ((global::java.lang.Short)postForAll(methodObject27590, global::java.lang.Short.valueOf(((global::oracle.jdbc.OracleConnection)(object)@delegate).getEndToEndECIDSequenceNumber()))).shortValue();
			}
			catch (global::java.sql.SQLException ex)
			{
				return ((global::java.lang.Short)postForAll(methodObject27590, onErrorForAll(methodObject27590, ex))).shortValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.BfileDBAccess createBfileDBAccess()
		{
			try
			{
				preForAll(methodObject27480, this, zeroLengthObjectArray);
				// The BfileDBAccess from the delegate is not wrapped by proxyFactory here; the
				// hook receives the delegate's own object.
				return (global::oracle.sql.BfileDBAccess)postForAll(methodObject27480, (object)@delegate.createBfileDBAccess());
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::oracle.sql.BfileDBAccess)postForAll(methodObject27480, onErrorForAll(methodObject27480, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getStmtCacheSize()
		{
			preForAll(methodObject27596, this, zeroLengthObjectArray);
			// The result is boxed and unboxed the same way as in getC2SNlsRatio. The cast selects
			// the public OracleConnection interface for this call.
			return ((global::java.lang.Integer)postForAll(methodObject27596, global::java.lang.Integer.valueOf(((global::oracle.jdbc.OracleConnection)(object)@delegate).getStmtCacheSize()))).intValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setRemarksReporting(bool arg0)
		{
			// The boolean is boxed with Boolean.valueOf so the hooks receive it as an object.
			preForAll(methodObject27608, this, new object[1] { global::java.lang.Boolean.valueOf(arg0) });
			ProxyConnection obj = this;
			global::java.lang.reflect.Method method = methodObject27608;
			((global::oracle.jdbc.OracleConnection)(object)@delegate).setRemarksReporting(arg0);
			obj.postForAll(method);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromListInCurrentSchema(string[] arg0)
		{
			try
			{
				preForAll(methodObject27695, this, new object[1] { arg0 });
				// The descriptor array is returned as the delegate built it, with no proxy
				// wrapping of its elements.
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27695, (object)((global::oracle.jdbc.OracleConnection)(object)@delegate).getTypeDescriptorsFromListInCurrentSchema(arg0));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27695, onErrorForAll(methodObject27695, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void commit()
		{
			try
			{
				// commit starts with preForTxnControl instead of preForAll, so the base class can
				// give transaction-control calls their own pre-handling, but it ends with the
				// ordinary postForAll.
				preForTxnControl(methodObject27708, this, zeroLengthObjectArray);
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27708;
				((global::java.sql.Connection)(object)@delegate).commit();
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				// A failed commit takes the same void error route as any other void call; no
				// transaction-specific error hook is used.
				onErrorVoidForAll(methodObject27708, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.SQLWarning getWarnings()
		{
			try
			{
				preForAll(methodObject27735, this, zeroLengthObjectArray);
				// The warning chain is handed to postForAll without wrapping, so the caller
				// receives the delegate's SQLWarning objects unless the hook replaces them.
				return (global::java.sql.SQLWarning)postForAll(methodObject27735, (object)((global::java.sql.Connection)(object)@delegate).getWarnings());
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::java.sql.SQLWarning)postForAll(methodObject27735, onErrorForAll(methodObject27735, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeDescriptor(string arg0)
		{
			preForAll(methodObject27492, this, new object[1] { arg0 });
			ProxyConnection obj = this;
			global::java.lang.reflect.Method method = methodObject27492;
			// removeDescriptor is called on the delegate's own declared type with no interface
			// cast, because it is not reached through OracleConnection.
			@delegate.removeDescriptor(arg0);
			obj.postForAll(method);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.BLOB createBlob(byte[] arg0)
		{
			try
			{
				preForAll(methodObject27463, this, new object[1] { arg0 });
				// The byte array goes to the hook as a single argument, and the BLOB the delegate
				// builds from it is returned unwrapped.
				return (global::oracle.sql.BLOB)postForAll(methodObject27463, (object)@delegate.createBlob(arg0));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::oracle.sql.BLOB)postForAll(methodObject27463, onErrorForAll(methodObject27463, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Map getJavaObjectTypeMap()
		{
			preForAll(methodObject27477, this, zeroLengthObjectArray);
			// The method has no checked exception and no catch; the map goes through postForAll
			// uncast and is cast to java.util.Map only on return.
			return (global::java.util.Map)postForAll(methodObject27477, (object)@delegate.getJavaObjectTypeMap());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getUse1900AsYearForTime()
		{
			preForAll(methodObject27558, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)postForAll(methodObject27558, global::java.lang.Boolean.valueOf(@delegate.getUse1900AsYearForTime()))).booleanValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTypeMap(global::java.util.Map arg0)
		{
			try
			{
				preForAll(methodObject27470, this, new object[1] { arg0 });
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27470;
				// The type map is forwarded to the delegate after preForAll has recorded it as the
				// sole argument.
				@delegate.setTypeMap(arg0);
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				onErrorVoidForAll(methodObject27470, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setRestrictGetTables(bool arg0)
		{
			preForAll(methodObject27609, this, new object[1] { global::java.lang.Boolean.valueOf(arg0) });
			ProxyConnection obj = this;
			global::java.lang.reflect.Method method = methodObject27609;
			((global::oracle.jdbc.OracleConnection)(object)@delegate).setRestrictGetTables(arg0);
			obj.postForAll(method);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::java.sql.Connection _getPC()
		{
			preForAll(methodObject27578, this, zeroLengthObjectArray);
			// This override of the base _getPC returns the delegate's connection through
			// postForAll without wrapping it in a proxy.
			return (global::java.sql.Connection)postForAll(methodObject27578, (object)((global::oracle.jdbc.OracleConnection)(object)@delegate)._getPC());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void clearAllApplicationContext(string arg0)
		{
			try
			{
				preForAll(methodObject27704, this, new object[1] { arg0 });
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27704;
				((global::oracle.jdbc.OracleConnection)(object)@delegate).clearAllApplicationContext(arg0);
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				onErrorVoidForAll(methodObject27704, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCatalog(string arg0)
		{
			try
			{
				preForAll(methodObject27745, this, new object[1] { arg0 });
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27745;
				((global::java.sql.Connection)(object)@delegate).setCatalog(arg0);
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				onErrorVoidForAll(methodObject27745, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27683, this, new object[2] { arg0, arg1 });
				// The Time and Calendar go to the hooks in that order, and the TIMESTAMPTZ from
				// the delegate is returned without proxy wrapping.
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27683, (object)((global::oracle.jdbc.OracleConnection)(object)@delegate).createTIMESTAMPTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27683, onErrorForAll(methodObject27683, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			try
			{
				// close is bracketed by preForClosure and postForClosure rather than the general
				// hooks. A failure still goes to onErrorVoidForAll, so postForClosure runs only
				// when the delegate's close returns normally.
				preForClosure(methodObject27706, this, zeroLengthObjectArray);
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27706;
				((global::java.sql.Connection)(object)@delegate).close();
				obj.postForClosure(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				onErrorVoidForAll(methodObject27706, ex);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Time arg0)
		{
			try
			{
				preForAll(methodObject27657, this, new object[1] { arg0 });
				// The Time argument is converted by the delegate; the DATE result passes through
				// postForAll like any other plain object result.
				return (global::oracle.sql.DATE)postForAll(methodObject27657, (object)((global::oracle.jdbc.OracleConnection)(object)@delegate).createDATE(arg0));
			}
			catch (global::java.sql.SQLException ex)
			{
				return (global::oracle.sql.DATE)postForAll(methodObject27657, onErrorForAll(methodObject27657, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getDatabaseTimeZone()
		{
			try
			{
				preForAll(methodObject27556, this, zeroLengthObjectArray);
				// The delegate's time-zone string is returned as is, subject only to replacement
				// by the post hook.
				return (string)postForAll(methodObject27556, (object)@delegate.getDatabaseTimeZone());
			}
			catch (global::java.sql.SQLException ex)
			{
				return (string)postForAll(methodObject27556, onErrorForAll(methodObject27556, ex));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual void rollback(global::java.sql.Savepoint arg0)
		{
			try
			{
				// preForTxnControl receives the savepoint exactly as the caller passed it, even if
				// it is a proxy. Only the call to the delegate below uses the unwrapped savepoint.
				preForTxnControl(methodObject27710, this, new object[1] { arg0 });
				ProxyConnection obj = this;
				global::java.lang.reflect.Method method = methodObject27710;
				((global::java.sql.Connection)(object)@delegate).rollback((!(arg0 is global::oracle.jdbc.proxy._Proxy_)) ? arg0 : ((global::java.sql.Savepoint)((global::oracle.jdbc.proxy._Proxy_)(object)arg0)._getDelegate_()));
				obj.postForAll(method);
			}
			catch (global::java.sql.SQLException ex)
			{
				onErrorVoidForAll(methodObject27710, ex);
			}
		}
	}
}
#pragma warning restore 1591
