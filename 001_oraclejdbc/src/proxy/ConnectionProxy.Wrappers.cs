/*
 * Forwards a set of connection calls to the wrapped delegate, with the proxy's hook methods run
 * around each call. Each hook call is keyed by that call's own Method field. Each wrapper calls a
 * pre hook with the call's arguments, boxing primitives as java.lang wrappers and using the shared
 * zeroLengthObjectArray when there are none. It then calls the delegate and then postForAll, and a
 * wrapper that returns a value returns what postForAll hands back, not the delegate's raw value.
 * Where SQLException is caught, void wrappers hand it to onErrorVoidForAll, and the others route
 * onErrorForAll's result through postForAll. Two results go through proxyFactory, and two
 * arguments are unwrapped when they are proxies.
 */
using System.Runtime.CompilerServices;
using IKVM.Runtime;

namespace oracle.jdbc.proxy
{
	/// <summary>
	/// The wrappers of ConnectionProxy for the Method fields methodObject27290 ... 27457, each written as
	/// ProxyConnection's wrapper of the same method: the same hooks, the same
	/// catch or none, the same unwrapping of proxied arguments and the same factory call for the result. Only the field
	/// differs, and the delegate is the public oracle.jdbc.OracleConnection.
	/// </summary>
	public partial class ConnectionProxy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void putDescriptor(string arg0, object arg1)
		{
			try
			{
				// The hooks get arg1 exactly as the caller passed it, so they may see a proxy here
				// while the delegate below receives the object that proxy stands for.
				preForAll(methodObject27290, this, new object[] {
					arg0,
					arg1
				});
				// When arg1 is a _Proxy_, its _getDelegate_() is passed instead, so the delegate
				// never sees a wrapper; any other object, null included, goes through unchanged.
				this.@delegate.putDescriptor(arg0, !(arg1 is _Proxy_) ? arg1 : ((_Proxy_)arg1)._getDelegate_());
				postForAll(methodObject27290);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				// On failure postForAll is skipped: the method ends the way onErrorVoidForAll
				// ends, returning normally if that hook returns.
				onErrorVoidForAll(methodObject27290, sQLException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getDefaultExecuteBatch()
		{
			// There is no try here, so anything thrown by a hook or the delegate leaves the method
			// directly, and postForAll is never reached in that case.
			preForAll(methodObject27294, this, zeroLengthObjectArray);
			// The int is boxed with Integer.valueOf so the post hook gets an object, then cast
			// back and unboxed; postForAll must return an Integer. Example: the delegate gives 10,
			// the hook returns Integer 10, and the caller gets 10.
			return ((global::java.lang.Integer)postForAll(methodObject27294, global::java.lang.Integer.valueOf(((OracleConnection)this.@delegate).getDefaultExecuteBatch()))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool getIncludeSynonyms()
		{
			preForAll(methodObject27298, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)postForAll(methodObject27298, global::java.lang.Boolean.valueOf(((OracleConnection)this.@delegate).getIncludeSynonyms()))).booleanValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setIncludeSynonyms(bool arg0)
		{
			// The bool is boxed with Boolean.valueOf only for the hook's argument array; the
			// delegate below is called with the plain bool.
			preForAll(methodObject27314, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
			((global::oracle.jdbc.OracleConnection)@delegate).setIncludeSynonyms(arg0);
			postForAll(methodObject27314);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setStatementCacheSize(int arg0)
		{
			try
			{
				// The size goes to the hooks boxed as an Integer and to the delegate as the plain
				// int.
				preForAll(methodObject27319, this, new object[]{global::java.lang.Integer.valueOf(arg0)});
				((global::oracle.jdbc.OracleConnection)@delegate).setStatementCacheSize(arg0);
				postForAll(methodObject27319);
			}
			catch (global::java.sql.SQLException x)
			{
				// The caught exception passes through ByteCodeHelper.MapException with NoRemapping
				// before onErrorVoidForAll sees it; some other wrappers here hand on the exception
				// as caught.
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27319, error);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.PreparedStatement getStatementWithKey(string arg0)
		{
			try
			{
				preForAll(methodObject27327, this, new object[] { arg0 });
				// The statement goes through proxyForCache before postForAll, so the hook and
				// caller see a proxy. For the same delegate statement, repeated calls get the
				// proxy already kept in proxyCache, and a null statement stays null.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27327, proxyFactory.proxyForCache((object)((global::oracle.jdbc.OracleConnection)@delegate).getStatementWithKey(arg0), this, proxyCache, methodObject27327));
			}
			catch (global::java.sql.SQLException x)
			{
				// On failure, whatever onErrorForAll returns is passed to postForAll and cast to
				// PreparedStatement; this value does not go through proxyFactory.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27327, onErrorForAll(methodObject27327, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getSessionTimeZoneOffset()
		{
			try
			{
				preForAll(methodObject27339, this, zeroLengthObjectArray);
				// The string comes back as the delegate gives it, apart from any replacement
				// postForAll makes.
				return (string)postForAll(methodObject27339, ((global::oracle.jdbc.OracleConnection)@delegate).getSessionTimeZoneOffset());
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)postForAll(methodObject27339, onErrorForAll(methodObject27339, error));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isLogicalConnection()
		{
			preForAll(methodObject27340, this, zeroLengthObjectArray);
			// Same boxing pattern as getIncludeSynonyms: boxed for the post hook, cast back to
			// Boolean and unboxed.
			return ((global::java.lang.Boolean)postForAll(methodObject27340, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).isLogicalConnection()))).booleanValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void unregisterDatabaseChangeNotification(global::oracle.jdbc.dcn.DatabaseChangeRegistration arg0)
		{
			try
			{
				// The registration object reaches both the hooks and the delegate as passed;
				// unlike putDescriptor, it is not unwrapped.
				preForAll(methodObject27357, this, new object[] { arg0 });
				((global::oracle.jdbc.OracleConnection)@delegate).unregisterDatabaseChangeNotification(arg0);
				postForAll(methodObject27357);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27357, x);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void unregisterDatabaseChangeNotification(long arg0, string arg1)
		{
			try
			{
				// The long is boxed with Long.valueOf for the hooks; this overload has its own
				// Method field, so the hooks can tell it from the one-argument form.
				preForAll(methodObject27360, this, new object[] { global::java.lang.Long.valueOf(arg0), arg1 });
				((global::oracle.jdbc.OracleConnection)@delegate).unregisterDatabaseChangeNotification(arg0, arg1);
				postForAll(methodObject27360);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27360, x);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0)
		{
			try
			{
				preForAll(methodObject27365, this, new object[] { arg0 });
				// The DATE result is not passed to proxyFactory, so the caller gets the delegate's
				// object, or whatever postForAll replaces it with.
				return (global::oracle.sql.DATE)postForAll(methodObject27365, ((global::oracle.jdbc.OracleConnection)@delegate).createDATE(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.DATE)postForAll(methodObject27365, onErrorForAll(methodObject27365, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0)
		{
			try
			{
				preForAll(methodObject27389, this, new object[] { arg0 });
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27389, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27389, onErrorForAll(methodObject27389, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27392, this, new object[] {
					arg0,
					arg1
				});
				// This two-argument overload is keyed by methodObject27392, apart from the
				// one-argument createTIMESTAMPTZ's field, so the hooks see them as different
				// methods.
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27392, (object)((OracleConnection)this.@delegate).createTIMESTAMPTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27392, onErrorForAll(methodObject27392, exception));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::oracle.sql.DATE arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27400, this, new object[]{arg0, arg1});
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27400, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMPLTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27400, onErrorForAll(methodObject27400, error));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TypeDescriptor[] getAllTypeDescriptorsInCurrentSchema()
		{
			try
			{
				preForAll(methodObject27401, this, zeroLengthObjectArray);
				// The array is handed on as the delegate returns it; its elements are not wrapped
				// in proxies.
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27401, ((global::oracle.jdbc.OracleConnection)@delegate).getAllTypeDescriptorsInCurrentSchema());
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27401, onErrorForAll(methodObject27401, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getEncryptionAlgorithmName()
		{
			try
			{
				preForAll(methodObject27405, this, zeroLengthObjectArray);
				return (string)postForAll(methodObject27405, ((global::oracle.jdbc.OracleConnection)@delegate).getEncryptionAlgorithmName());
			}
			catch (global::java.sql.SQLException x)
			{
				return (string)postForAll(methodObject27405, onErrorForAll(methodObject27405, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDefaultTimeZone(global::java.util.TimeZone arg0)
		{
			try
			{
				preForAll(methodObject27408, this, new object[] {
					arg0
				});
				// This call goes through the delegate field without the cast to
				// oracle.jdbc.OracleConnection used by most wrappers here.
				this.@delegate.setDefaultTimeZone(arg0);
				postForAll(methodObject27408);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27408, sQLException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setApplicationContext(string arg0, string arg1, string arg2)
		{
			try
			{
				preForAll(methodObject27410, this, new object[] {
					arg0,
					arg1,
					arg2
				});
				this.@delegate.setApplicationContext(arg0, arg1, arg2);
				postForAll(methodObject27410);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27410, sQLException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void rollback()
		{
			try
			{
				// Transaction control uses preForTxnControl for the pre step, but the post and
				// error steps are the same ForAll hooks as elsewhere.
				preForTxnControl(methodObject27416, this, zeroLengthObjectArray);
				this.@delegate.rollback();
				postForAll(methodObject27416);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27416, sQLException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void releaseSavepoint(global::java.sql.Savepoint arg0)
		{
			try
			{
				// The hooks get arg0 as passed, possibly a proxy. If it is a _Proxy_, the next
				// statement hands the delegate its _getDelegate_() cast to Savepoint instead.
				this.preForTxnControl(methodObject27420, this, new object[] {
					arg0});
				((global::java.sql.Connection)(this.@delegate)).releaseSavepoint((!(((object)(arg0)) is oracle.jdbc.proxy._Proxy_) ? arg0 : ((global::java.sql.Savepoint)(((oracle.jdbc.proxy._Proxy_)(arg0))._getDelegate_()))));
				this.postForAll(methodObject27420);
				return ;
			}
			catch (global::java.sql.SQLException thrown)
			{
				// The caught exception is mapped with NoRemapping, and the result is what
				// onErrorVoidForAll receives.
				global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
				global::java.sql.SQLException error = mapped;
				this.onErrorVoidForAll(methodObject27420, error);
				return ;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.SQLXML createSQLXML()
		{
			try
			{
				preForAll(methodObject27426, this, zeroLengthObjectArray);
				// proxyForCreateCache makes a new proxy on every call and stores it in proxyCache
				// in place of any older one. A later proxyForCache for the same SQLXML delegate
				// therefore finds this newest proxy.
				return (global::java.sql.SQLXML)postForAll(methodObject27426, proxyFactory.proxyForCreateCache((object)((global::java.sql.Connection)@delegate).createSQLXML(), this, proxyCache, methodObject27426));
			}
			catch (global::java.sql.SQLException x)
			{
				// The error path returns onErrorForAll's value through postForAll and never
				// through proxyFactory.
				return (global::java.sql.SQLXML)postForAll(methodObject27426, onErrorForAll(methodObject27426, x));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getHoldability()
		{
			try
			{
				this.preForAll(methodObject27441, this, zeroLengthObjectArray);
				// The holdability int is boxed for postForAll, then cast to Integer and unboxed;
				// postForAll must return an Integer.
				return ((global::java.lang.Integer)(this.postForAll(methodObject27441, ((global::java.lang.Integer)(global::java.lang.Integer.valueOf(((global::java.sql.Connection)(this.@delegate)).getHoldability())))))).intValue();
			}
			catch (global::java.sql.SQLException thrown)
			{
				global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
				global::java.sql.SQLException error = mapped;
				// On failure the mapped exception goes to onErrorForAll, and its result must also
				// come back from postForAll as an Integer, since it is unboxed just like a normal
				// result.
				return ((global::java.lang.Integer)(this.postForAll(methodObject27441, this.onErrorForAll(methodObject27441, error)))).intValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getAutoCommit()
		{
			try
			{
				this.preForAll(methodObject27444, this, zeroLengthObjectArray);
				// The flag is boxed with Boolean.valueOf for postForAll and unboxed after the
				// cast, so postForAll must return a Boolean.
				return ((global::java.lang.Boolean)(this.postForAll(methodObject27444, ((global::java.lang.Boolean)(global::java.lang.Boolean.valueOf(((global::java.sql.Connection)(this.@delegate)).getAutoCommit())))))).booleanValue();
			}
			catch (global::java.sql.SQLException thrown)
			{
				global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
				global::java.sql.SQLException error = mapped;
				// Any value onErrorForAll supplies for the failure is unboxed in the same way and
				// must be a Boolean.
				return ((global::java.lang.Boolean)(this.postForAll(methodObject27444, this.onErrorForAll(methodObject27444, error)))).booleanValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.util.Properties getClientInfo()
		{
			try
			{
				preForAll(methodObject27447, this, zeroLengthObjectArray);
				// The Properties object is returned as the delegate gives it; postForAll may
				// replace it, and it is not proxied.
				return (global::java.util.Properties)postForAll(methodObject27447, ((global::java.sql.Connection)@delegate).getClientInfo());
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.util.Properties)postForAll(methodObject27447, onErrorForAll(methodObject27447, error));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getTransactionIsolation()
		{
			try
			{
				preForAll(methodObject27448, this, zeroLengthObjectArray);
				return ((global::java.lang.Integer)postForAll(methodObject27448, global::java.lang.Integer.valueOf(((global::java.sql.Connection)@delegate).getTransactionIsolation()))).intValue();
			}
			catch (global::java.sql.SQLException x)
			{
				// Unlike getHoldability, this path hands the exception on without mapping; the
				// value from postForAll must still be an Integer to unbox.
				return ((global::java.lang.Integer)postForAll(methodObject27448, onErrorForAll(methodObject27448, x))).intValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTransactionIsolation(int arg0)
		{
			try
			{
				// The isolation level is boxed as an Integer for the hooks, and the delegate gets
				// the plain int.
				this.preForAll(methodObject27457, this, new object[] {
					global::java.lang.Integer.valueOf(arg0)});
				this.@delegate.setTransactionIsolation(arg0);
				this.postForAll(methodObject27457);
				return ;
			}
			catch (global::java.sql.SQLException thrown)
			{
				global::java.sql.SQLException mapped = ByteCodeHelper.MapException<global::java.sql.SQLException>(thrown, ByteCodeHelper.MapFlags.NoRemapping);
				global::java.sql.SQLException error = mapped;
				// After mapping, the exception goes to onErrorVoidForAll, and postForAll is not
				// run on this path.
				this.onErrorVoidForAll(methodObject27457, error);
				return ;
			}
		}
	}
}
