/*
 * Forwards a set of OracleConnection calls to the wrapped @delegate connection and surrounds each
 * one with hooks inherited from NonTxnReplayableConnection. Each method first passes its own
 * methodObject field and its boxed arguments to a pre-hook, then calls the delegate, then calls a
 * post-hook. For value methods, whatever postForAll returns is what the caller gets. Where
 * SQLException is declared, a caught exception goes to onErrorForAll or onErrorVoidForAll instead.
 * Proxied arguments are unwrapped before they reach the delegate, and some returned JDBC objects
 * are wrapped by proxyFactory against the shared proxyCache.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace oracle.jdbc.proxy;

public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.OracleConnection, oracle.jdbc.proxy._Proxy_
{
	/// <summary>
	/// The bool is boxed with Boolean.valueOf because the pre-hook takes an object array. No
	/// SQLException is declared, so there is no catch, and any exception from the hooks or the
	/// delegate reaches the caller unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setCreateStatementAsRefCursor(bool arg0)
	{
		base.preForAll(methodObject27335, this, new object[]
		{
			global::java.lang.Boolean.valueOf(arg0)
		});
		@delegate.setCreateStatementAsRefCursor(arg0);
		((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27335);
	}

	/// <summary>
	/// Passes the shared zeroLengthObjectArray as its empty argument list. The Properties returned
	/// is whatever postForAll hands back, cast from object.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual global::java.util.Properties getProperties()
	{
		base.preForAll(methodObject27271, this, zeroLengthObjectArray);
		return (global::java.util.Properties)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27271, @delegate.getProperties());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual string getCatalog()
	{
		// On SQLException the catch asks onErrorForAll for a substitute value and still passes it
		// through postForAll. The post-hook therefore runs on both the success path and the error
		// path, and the string cast applies to that substitute.
		try
		{
			base.preForAll(methodObject27445, this, zeroLengthObjectArray);
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27445, @delegate.getCatalog());
		}
		catch (global::java.sql.SQLException ex)
		{
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27445, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27445, ex));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void applyConnectionAttributes(global::java.util.Properties arg0)
	{
		// Void form of the pattern: postForAll gets only the method object, and onErrorVoidForAll
		// handles a SQLException. Because preForAll sits inside the try, a SQLException from the
		// pre-hook is caught here too.
		try
		{
			base.preForAll(methodObject27344, this, new object[]
			{
				arg0
			});
			@delegate.applyConnectionAttributes(arg0);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27344);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27344, ex);
		}
	}

	/// <summary>
	/// The double is boxed with Double.valueOf only for the hook's argument array; the delegate
	/// receives the raw double.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual oracle.sql.NUMBER createNUMBER(double arg0)
	{
		try
		{
			base.preForAll(methodObject27378, this, new object[]
			{
				global::java.lang.Double.valueOf(arg0)
			});
			// The NUMBER from the delegate is returned without proxy wrapping, unlike the
			// statement, savepoint, blob and array results further down.
			return (oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27378, @delegate.createNUMBER(arg0));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27378, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27378, ex));
		}
	}

	/// <summary>
	/// Integer.valueOf boxes the prefetch count for the hooks. The value is forwarded unchanged, so
	/// this method applies no range check of its own.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void setDefaultRowPrefetch(int arg0)
	{
		try
		{
			base.preForAll(methodObject27312, this, new object[]
			{
				global::java.lang.Integer.valueOf(arg0)
			});
			@delegate.setDefaultRowPrefetch(arg0);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27312);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27312, ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual oracle.sql.TypeDescriptor[] getTypeDescriptorsFromList(string[][] arg0)
	{
		try
		{
			// The jagged string array becomes a single element of the hook array, so the hooks see
			// one argument rather than one per row.
			base.preForAll(methodObject27403, this, new object[]
			{
				arg0
			});
			return (oracle.sql.TypeDescriptor[])((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27403, @delegate.getTypeDescriptorsFromList(arg0));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (oracle.sql.TypeDescriptor[])((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27403, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27403, ex));
		}
	}

	/// <summary>
	/// No catch block here, like the other methods without a Throws attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setWrapper(oracle.jdbc.OracleConnection arg0)
	{
		base.preForAll(methodObject27342, this, new object[]
		{
			arg0
		});
		// If the argument is itself a _Proxy_, its _getDelegate_ result is passed on, so the
		// delegate is handed the underlying connection rather than a proxy. The hooks still saw
		// the original argument.
		@delegate.setWrapper(!(arg0 is oracle.jdbc.proxy._Proxy_) ? arg0 : (oracle.jdbc.OracleConnection)((oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_());
		((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27342);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual bool getExplicitCachingEnabled()
	{
		try
		{
			base.preForAll(methodObject27324, this, zeroLengthObjectArray);
			// The bool is boxed so postForAll can take it as an object, then cast back and
			// unboxed. For example, a delegate result of true becomes Boolean.valueOf(true), goes
			// through postForAll, and comes out as true unless the hook returns a different
			// Boolean.
			return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27324, global::java.lang.Boolean.valueOf(@delegate.getExplicitCachingEnabled()))).booleanValue();
		}
		catch (global::java.sql.SQLException ex)
		{
			return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27324, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27324, ex))).booleanValue();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public override global::java.sql.Array createArrayOf(string arg0, object[] arg1)
	{
		try
		{
			// arg1 is an object array, yet it lands in the hook array as one element beside the
			// type name.
			base.preForAll(methodObject27421, this, new object[]
			{
				arg0,
				arg1
			});
			// The array comes from base.createArrayOf rather than @delegate. proxyForCreateCache
			// wraps it with this connection and proxyCache before postForAll sees it, so callers
			// receive the wrapped form.
			return (global::java.sql.Array)postForAll(methodObject27421, proxyFactory.proxyForCreateCache(base.createArrayOf(arg0, arg1), this, proxyCache, methodObject27421));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (global::java.sql.Array)postForAll(methodObject27421, onErrorForAll(methodObject27421, ex));
		}
	}

	/// <summary>
	/// Goes through preForTxnControl rather than preForAll, as oracleSetSavepoint and
	/// oracleRollback do. The post and error hooks are the shared ones.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void commit(global::java.util.EnumSet arg0)
	{
		try
		{
			base.preForTxnControl(methodObject27275, this, new object[]
			{
				arg0
			});
			@delegate.commit(arg0);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27275);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27275, ex);
		}
	}

	/// <summary>
	/// Both registerSQLType overloads differ only in the type of the second argument (string here,
	/// java.lang.Class below). Each passes a different methodObject field, so the hooks can tell
	/// which overload ran.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void registerSQLType(string arg0, string arg1)
	{
		try
		{
			base.preForAll(methodObject27309, this, new object[]
			{
				arg0,
				arg1
			});
			@delegate.registerSQLType(arg0, arg1);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27309);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27309, ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual string getCurrentSchema()
	{
		try
		{
			base.preForAll(methodObject27305, this, zeroLengthObjectArray);
			// The schema string is not cached by the proxy, so each call reaches the delegate.
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27305, @delegate.getCurrentSchema());
		}
		catch (global::java.sql.SQLException ex)
		{
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27305, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27305, ex));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual object getJavaObject(string arg0)
	{
		try
		{
			base.preForAll(methodObject27300, this, new object[]
			{
				arg0
			});
			// Wraps the delegate's result with proxyForCache rather than proxyForCreateCache,
			// passing this connection and the shared proxyCache. The return type is object, so no
			// cast follows.
			return ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27300, proxyFactory.proxyForCache(@delegate.getJavaObject(arg0), this, proxyCache, methodObject27300));
		}
		catch (global::java.sql.SQLException ex)
		{
			return ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27300, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27300, ex));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public override oracle.jdbc.OracleSavepoint oracleSetSavepoint()
	{
		try
		{
			base.preForTxnControl(methodObject27277, this, zeroLengthObjectArray);
			// The new savepoint is wrapped with proxyForCreate, the only call here that uses that
			// factory method. oracleRollback later unwraps such a proxy before handing it to the
			// delegate.
			return (oracle.jdbc.OracleSavepoint)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27277, proxyFactory.proxyForCreate(@delegate.oracleSetSavepoint(), this, proxyCache, methodObject27277));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (oracle.jdbc.OracleSavepoint)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27277, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27277, ex));
		}
	}

	/// <summary>
	/// Uses the closure pair preForClosure and postForClosure, but on SQLException falls back to
	/// onErrorVoidForAll. As a result, postForClosure runs only when the delegate's close returns
	/// normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void close(global::java.util.Properties arg0)
	{
		try
		{
			base.preForClosure(methodObject27273, this, new object[]
			{
				arg0
			});
			@delegate.close(arg0);
			postForClosure(methodObject27273);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27273, ex);
		}
	}

	/// <summary>
	/// Getter paired with setCreateStatementAsRefCursor. Like that setter it has no catch block,
	/// and the bool round-trips through Boolean boxing for postForAll.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual bool getCreateStatementAsRefCursor()
	{
		base.preForAll(methodObject27336, this, zeroLengthObjectArray);
		return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27336, global::java.lang.Boolean.valueOf(@delegate.getCreateStatementAsRefCursor()))).booleanValue();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void unregisterDatabaseChangeNotification(int arg0, string arg1, int arg2)
	{
		try
		{
			// The hook array keeps the parameter order, with the two ints boxed around the string.
			// For example, a call with 5, a name and 7 yields an array of Integer 5, the name, and
			// Integer 7.
			base.preForAll(methodObject27358, this, new object[]
			{
				global::java.lang.Integer.valueOf(arg0),
				arg1,
				global::java.lang.Integer.valueOf(arg2)
			});
			@delegate.unregisterDatabaseChangeNotification(arg0, arg1, arg2);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27358);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27358, ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual global::java.sql.CallableStatement getCallWithKey(string arg0)
	{
		try
		{
			base.preForAll(methodObject27328, this, new object[]
			{
				arg0
			});
			// The statement looked up by key is wrapped through proxyForCache, the same path
			// getJavaObject uses, before postForAll sees it.
			return (global::java.sql.CallableStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27328, proxyFactory.proxyForCache(@delegate.getCallWithKey(arg0), this, proxyCache, methodObject27328));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (global::java.sql.CallableStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27328, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27328, ex));
		}
	}

	[Throws(new string[] { "java.sql.SQLException" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2, int arg3)
	{
		try
		{
			// All three int options are boxed in order after the SQL string.
			base.preForAll(methodObject27435, this, new object[]
			{
				arg0,
				global::java.lang.Integer.valueOf(arg1),
				global::java.lang.Integer.valueOf(arg2),
				global::java.lang.Integer.valueOf(arg3)
			});
			// @delegate is cast to java.sql.Connection so the four-argument prepareStatement is
			// called through that interface. The resulting statement is wrapped with
			// proxyForCreateCache, as in createBlob and createArrayOf.
			return (global::java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27435, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).prepareStatement(arg0, arg1, arg2, arg3), this, proxyCache, methodObject27435));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (global::java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27435, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27435, ex));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual void registerSQLType(string arg0, global::java.lang.Class arg1)
	{
		try
		{
			base.preForAll(methodObject27308, this, new object[]
			{
				arg0,
				arg1
			});
			@delegate.registerSQLType(arg0, arg1);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27308);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27308, ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0)
	{
		try
		{
			base.preForAll(methodObject27387, this, new object[]
			{
				arg0
			});
			// The Date is passed to the delegate unchanged, and the TIMESTAMPTZ result is not
			// proxied.
			return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27387, @delegate.createTIMESTAMPTZ(arg0));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27387, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27387, ex));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public override global::java.sql.Blob createBlob()
	{
		try
		{
			base.preForAll(methodObject27423, this, zeroLengthObjectArray);
			// The blob is created through the java.sql.Connection view of the delegate and wrapped
			// with proxyForCreateCache, so it is registered in proxyCache before being returned.
			return (global::java.sql.Blob)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27423, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).createBlob(), this, proxyCache, methodObject27423));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (global::java.sql.Blob)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27423, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27423, ex));
		}
	}

	[Throws(new string[] { "java.sql.SQLException" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void oracleRollback(oracle.jdbc.OracleSavepoint arg0)
	{
		try
		{
			// Transaction-control hook, matching commit and oracleSetSavepoint.
			base.preForTxnControl(methodObject27276, this, new object[]
			{
				arg0
			});
			// A savepoint from oracleSetSavepoint arrives here as a proxy, so it is unwrapped
			// through _getDelegate_ to give the delegate its own savepoint object. A savepoint
			// that is not a proxy is passed as given.
			@delegate.oracleRollback(!(arg0 is oracle.jdbc.proxy._Proxy_) ? arg0 : (oracle.jdbc.OracleSavepoint)((oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_());
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27276);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27276, ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.sql.SQLException" })]
	public virtual string nativeSQL(string arg0)
	{
		try
		{
			base.preForAll(methodObject27451, this, new object[]
			{
				arg0
			});
			// Calls nativeSQL through the java.sql.Connection view of @delegate, like
			// prepareStatement and createBlob. The translated SQL string comes back through
			// postForAll.
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27451, ((global::java.sql.Connection)@delegate).nativeSQL(arg0));
		}
		catch (global::java.sql.SQLException ex)
		{
			return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27451, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27451, ex));
		}
	}

	[Throws(new string[] { "java.sql.SQLException" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void openProxySession(int arg0, global::java.util.Properties arg1)
	{
		try
		{
			// The int is boxed ahead of the Properties in the hook array. As a void call, a
			// SQLException ends in onErrorVoidForAll and postForAll is skipped.
			base.preForAll(methodObject27292, this, new object[]
			{
				global::java.lang.Integer.valueOf(arg0),
				arg1
			});
			@delegate.openProxySession(arg0, arg1);
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27292);
		}
		catch (global::java.sql.SQLException ex)
		{
			((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27292, ex);
		}
	}
}
