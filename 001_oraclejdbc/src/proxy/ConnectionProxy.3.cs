/*
 * Forwards Oracle connection calls to the wrapped @delegate connection and runs interception hooks
 * around each call. Each method first passes its method descriptor, this proxy and its boxed
 * arguments to a pre hook, then makes the delegate call, then hands the result to postForAll. What
 * postForAll returns is what the caller gets. Statements, savepoints, metadata, descriptors and
 * the inner physical connection go through proxyFactory first, together with this proxy and the
 * shared proxyCache. In methods with a try block, a SQLException from the pre hook or the delegate
 * goes to onErrorForAll or onErrorVoidForAll.
 */
namespace oracle.jdbc.proxy
{
using System;

public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.OracleConnection, _Proxy_
{
	public virtual bool isReadOnly()
	{
		try
		{
			// The empty zeroLengthObjectArray is passed so the pre hook still gets an argument
			// list for this call, which has no parameters.
			preForAll(methodObject27414, this, zeroLengthObjectArray);
			// The bool is boxed because postForAll works on objects. Its return value is cast back
			// and unboxed, so callers see what the post hook returns, which need not be the
			// delegate's value.
			return ((global::java.lang.Boolean)postForAll(methodObject27414, global::java.lang.Boolean.valueOf(@delegate.isReadOnly()))).booleanValue();
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			// On failure, the value from onErrorForAll is also passed through postForAll, so the
			// post hook runs on both the success and the error path. That value must be a Boolean
			// for the cast to succeed.
			return ((global::java.lang.Boolean)postForAll(methodObject27414, this.onErrorForAll(methodObject27414, throwable))).booleanValue();
		}
	}

	public virtual bool getUsingXAFlag()
	{
		// There is no catch block here, so anything thrown by preForAll or the delegate reaches
		// the caller without going through onErrorForAll.
		preForAll(methodObject27306, this, zeroLengthObjectArray);
		return ((global::java.lang.Boolean)postForAll(methodObject27306, global::java.lang.Boolean.valueOf(@delegate.getUsingXAFlag()))).booleanValue();
	}

	public virtual int getDefaultRowPrefetch()
	{
		preForAll(methodObject27295, this, zeroLengthObjectArray);
		// The int is boxed with Integer.valueOf for postForAll and unboxed again from that hook's
		// result.
		return ((global::java.lang.Integer)postForAll(methodObject27295, global::java.lang.Integer.valueOf(@delegate.getDefaultRowPrefetch()))).intValue();
	}

	public virtual void setPlsqlWarnings(string arg0)
	{
		try
		{
			preForAll(methodObject27350, this, arg0);
			// Void methods call the delegate and then the one-argument postForAll, which has no
			// result to pass.
			@delegate.setPlsqlWarnings(arg0);
			postForAll(methodObject27350);
			return;
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			// After onErrorVoidForAll the method returns normally, unless that handler throws.
			onErrorVoidForAll(methodObject27350, throwable);
			return;
		}
	}

	public override global::java.sql.Statement createStatement(int arg0, int arg1, int arg2)
	{
		try
		{
			// Each int is boxed so the pre hook sees all three arguments in the same order as the
			// delegate call.
			preForAll(methodObject27429, this, global::java.lang.Integer.valueOf(arg0), global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2));
			// The new Statement is wrapped with proxyForCreateCache before the post hook sees it.
			// The caller receives what proxyFactory and postForAll return, not the raw delegate
			// statement.
			return (global::java.sql.Statement)(postForAll(methodObject27429, proxyFactory.proxyForCreateCache(@delegate.createStatement(arg0, arg1, arg2), this, proxyCache, methodObject27429)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::java.sql.Statement)(postForAll(methodObject27429, this.onErrorForAll(methodObject27429, throwable)));
		}
	}

	public virtual global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin()
	{
		preForAll(methodObject27287, this, zeroLengthObjectArray);
		// This uses proxyForCache rather than proxyForCreateCache, the same variant as
		// getMetaData, getDescriptor and prepareStatementWithKey. With no catch block, errors skip
		// onErrorForAll.
		return (global::oracle.jdbc.@internal.OracleConnection)(postForAll(methodObject27287, proxyFactory.proxyForCache(@delegate.physicalConnectionWithin(), this, proxyCache, methodObject27287)));
	}

	public override object unwrap(java.lang.Class arg0)
	{
		try
		{
			preForAll(methodObject27459, this, arg0);
			// This calls base.unwrap, not @delegate.unwrap, so the base connection class does the
			// lookup. isWrapperFor, by contrast, asks the delegate.
			return postForAll(methodObject27459, base.unwrap(arg0));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return postForAll(methodObject27459, this.onErrorForAll(methodObject27459, throwable));
		}
	}

	public virtual void setImplicitCachingEnabled(bool arg0)
	{
		try
		{
			// The bool argument is boxed so the pre hook receives it as an object.
			preForAll(methodObject27321, this, global::java.lang.Boolean.valueOf(arg0));
			@delegate.setImplicitCachingEnabled(arg0);
			postForAll(methodObject27321);
			return;
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			onErrorVoidForAll(methodObject27321, throwable);
			return;
		}
	}

	public virtual void clearWarnings()
	{
		try
		{
			preForAll(methodObject27440, this, zeroLengthObjectArray);
			// Only this delegate call is made. No result is produced, so the post hook gets just
			// the method descriptor.
			@delegate.clearWarnings();
			postForAll(methodObject27440);
			return;
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			onErrorVoidForAll(methodObject27440, throwable);
			return;
		}
	}

	public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(string arg0)
	{
		try
		{
			preForAll(methodObject27386, this, arg0);
			// The TIMESTAMP is handed to postForAll directly, without proxyFactory wrapping,
			// unlike the statement-creating methods.
			return (global::oracle.sql.TIMESTAMP)(postForAll(methodObject27386, @delegate.createTIMESTAMP(arg0)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::oracle.sql.TIMESTAMP)(postForAll(methodObject27386, this.onErrorForAll(methodObject27386, throwable)));
		}
	}

	public virtual object getDescriptor(string arg0)
	{
		preForAll(methodObject27270, this, arg0);
		// The object result is wrapped through proxyForCache. There is no try block, so a failure
		// here never reaches onErrorForAll.
		return (object)(postForAll(methodObject27270, proxyFactory.proxyForCache(@delegate.getDescriptor(arg0), this, proxyCache, methodObject27270)));
	}

	public override global::java.sql.CallableStatement prepareCall(string arg0)
	{
		try
		{
			preForAll(methodObject27430, this, arg0);
			// Callable statements are wrapped with proxyForCreateCache, the same as
			// createStatement and prepareStatement.
			return ((global::java.sql.CallableStatement)(postForAll(methodObject27430, proxyFactory.proxyForCreateCache(@delegate.prepareCall(arg0), this, proxyCache, methodObject27430))));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.sql.CallableStatement)(postForAll(methodObject27430, this.onErrorForAll(methodObject27430, throwable))));
		}
	}

	public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0)
	{
		try
		{
			preForAll(methodObject27391, this, arg0);
			// As with createTIMESTAMP, the value object is returned unwrapped through postForAll.
			return (global::oracle.sql.TIMESTAMPTZ)(postForAll(methodObject27391, @delegate.createTIMESTAMPTZ(arg0)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::oracle.sql.TIMESTAMPTZ)(postForAll(methodObject27391, this.onErrorForAll(methodObject27391, throwable)));
		}
	}

	public override global::oracle.jdbc.OracleSavepoint oracleSetSavepoint(string arg0)
	{
		try
		{
			// preForTxnControl is used instead of preForAll, the only such call in this file. The
			// pre hook can therefore treat savepoint creation differently from other calls.
			preForTxnControl(methodObject27278, this, arg0);
			// The savepoint is wrapped with proxyForCreate, not a cache variant, although
			// proxyCache is still passed in. Errors still go through onErrorForAll and postForAll.
			return (global::oracle.jdbc.OracleSavepoint)(postForAll(methodObject27278, proxyFactory.proxyForCreate(@delegate.oracleSetSavepoint(arg0), this, proxyCache, methodObject27278)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::oracle.jdbc.OracleSavepoint)(postForAll(methodObject27278, this.onErrorForAll(methodObject27278, throwable)));
		}
	}

	public virtual global::java.sql.PreparedStatement prepareStatementWithKey(string arg0)
	{
		try
		{
			preForAll(methodObject27333, this, arg0);
			// Unlike the other prepareStatement overloads, this result goes through proxyForCache
			// rather than proxyForCreateCache.
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27333, proxyFactory.proxyForCache(@delegate.prepareStatementWithKey(arg0), this, proxyCache, methodObject27333))));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27333, this.onErrorForAll(methodObject27333, throwable))));
		}
	}

	public override global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2)
	{
		try
		{
			// The SQL string is passed as is. The two ints are boxed in delegate order.
			preForAll(methodObject27434, this, arg0, global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2));
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27434, proxyFactory.proxyForCreateCache(@delegate.prepareStatement(arg0, arg1, arg2), this, proxyCache, methodObject27434))));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27434, this.onErrorForAll(methodObject27434, throwable))));
		}
	}

	public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration registerDatabaseChangeNotification(global::java.util.Properties arg0)
	{
		try
		{
			preForAll(methodObject27355, this, arg0);
			// The registration object is returned through postForAll without proxyFactory
			// wrapping.
			return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)(postForAll(methodObject27355, @delegate.registerDatabaseChangeNotification(arg0)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)(postForAll(methodObject27355, this.onErrorForAll(methodObject27355, throwable)));
		}
	}

	public override global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2)
	{
		try
		{
			preForAll(methodObject27431, this, arg0, global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2));
			// This is the same flow as the single-argument prepareCall, with the two ints boxed
			// for the pre hook.
			return ((global::java.sql.CallableStatement)(postForAll(methodObject27431, proxyFactory.proxyForCreateCache(@delegate.prepareCall(arg0, arg1, arg2), this, proxyCache, methodObject27431))));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.sql.CallableStatement)(postForAll(methodObject27431, this.onErrorForAll(methodObject27431, throwable))));
		}
	}

	public virtual string getDataIntegrityAlgorithmName()
	{
		try
		{
			preForAll(methodObject27404, this, zeroLengthObjectArray);
			// The post hook's return value is cast to string, so the hook decides the name the
			// caller sees.
			return (string)(postForAll(methodObject27404, @delegate.getDataIntegrityAlgorithmName()));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (string)(postForAll(methodObject27404, this.onErrorForAll(methodObject27404, throwable)));
		}
	}

	public virtual void unregisterDatabaseChangeNotification(int arg0)
	{
		try
		{
			// The registration number is boxed for the pre hook before the delegate unregisters
			// it.
			preForAll(methodObject27359, this, global::java.lang.Integer.valueOf(arg0));
			@delegate.unregisterDatabaseChangeNotification(arg0);
			postForAll(methodObject27359);
			return;
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			onErrorVoidForAll(methodObject27359, throwable);
			return;
		}
	}

	public virtual bool isWrapperFor(java.lang.Class arg0)
	{
		try
		{
			preForAll(methodObject27460, this, arg0);
			// The wrapper check is answered by the delegate, not by base, unlike unwrap above.
			return ((global::java.lang.Boolean)postForAll(methodObject27460, global::java.lang.Boolean.valueOf(@delegate.isWrapperFor(arg0)))).booleanValue();
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.lang.Boolean)postForAll(methodObject27460, this.onErrorForAll(methodObject27460, throwable))).booleanValue();
		}
	}

	public override global::java.sql.Statement createStatement()
	{
		try
		{
			preForAll(methodObject27427, this, zeroLengthObjectArray);
			return (global::java.sql.Statement)(postForAll(methodObject27427, proxyFactory.proxyForCreateCache(@delegate.createStatement(), this, proxyCache, methodObject27427)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::java.sql.Statement)(postForAll(methodObject27427, this.onErrorForAll(methodObject27427, throwable)));
		}
	}

	public virtual void setHoldability(int arg0)
	{
		try
		{
			preForAll(methodObject27456, this, global::java.lang.Integer.valueOf(arg0));
			// The holdability value is forwarded unchanged. Any range checking is left to the
			// delegate.
			@delegate.setHoldability(arg0);
			postForAll(methodObject27456);
			return;
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			onErrorVoidForAll(methodObject27456, throwable);
			return;
		}
	}

	public override global::java.sql.PreparedStatement prepareStatement(string arg0, string[] arg1)
	{
		try
		{
			// The column-name array is handed to preForAll alongside the SQL string, in the same
			// order as the delegate call.
			preForAll(methodObject27438, this, arg0, arg1);
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27438, proxyFactory.proxyForCreateCache(@delegate.prepareStatement(arg0, arg1), this, proxyCache, methodObject27438))));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return ((global::java.sql.PreparedStatement)(postForAll(methodObject27438, this.onErrorForAll(methodObject27438, throwable))));
		}
	}

	public virtual global::java.sql.DatabaseMetaData getMetaData()
	{
		try
		{
			preForAll(methodObject27439, this, zeroLengthObjectArray);
			// Metadata is wrapped through proxyForCache, so the caller receives what proxyFactory
			// returns rather than the delegate's DatabaseMetaData.
			return (global::java.sql.DatabaseMetaData)(postForAll(methodObject27439, proxyFactory.proxyForCache(@delegate.getMetaData(), this, proxyCache, methodObject27439)));
		}
		catch (global::java.sql.SQLException matchValue)
		{
			var throwable = matchValue;
			return (global::java.sql.DatabaseMetaData)(postForAll(methodObject27439, this.onErrorForAll(methodObject27439, throwable)));
		}
	}
}
}
