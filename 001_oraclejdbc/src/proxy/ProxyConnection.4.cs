#pragma warning disable 109

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, OracleConnection, global::oracle.jdbc.proxy._Proxy_
	{
		/// <summary>
		/// NoInlining stops the JIT from merging this wrapper into its caller. The Throws attribute
		/// lists SQLException as the checked exception, which is the one the catch block below
		/// handles.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override global::java.sql.Savepoint setSavepoint(string arg0)
		{
			 {
				// The try covers the pre-hook, the delegate call, proxy wrapping and the post-hook
				// alike, so an SQLException from any of them reaches onErrorForAll.
				try
				{
					// This is the only method here whose pre step is preForTxnControl rather than
					// preForAll. The choice of hook is the one way its pre step differs from the
					// pattern the other methods follow.
					preForTxnControl(ProxyConnection.methodObject27712, this, new object[]{arg0});
					// The delegate is cast to java.sql.Connection for setSavepoint. The returned
					// Savepoint is wrapped by proxyFactory.proxyForCreate with this connection,
					// proxyCache and the same Method, so postForAll and the caller see the wrapped
					// object, not the delegate's.
					return (global::java.sql.Savepoint)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27712, this.proxyFactory.proxyForCreate(((global::java.sql.Connection)this.@delegate).setSavepoint(arg0), this, this.proxyCache, ProxyConnection.methodObject27712));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					// The caught exception is not rethrown here; onErrorForAll decides the
					// outcome. Whatever it returns still goes through postForAll and the Savepoint
					// cast, so the error path ends in the same post hook as the success path.
					return (global::java.sql.Savepoint)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27712, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27712, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override global::java.sql.PreparedStatement prepareStatement(string arg0)
		{
			 {
				try
				{
					// The SQL text is the only argument and is packed into a fresh one-element
					// array. For example, prepareStatement("select 1 from dual") hands the
					// pre-hook {"select 1 from dual"}.
					preForAll(ProxyConnection.methodObject27726, this, new object[]{arg0});
					// Statements built here go through proxyForCreateCache, while setSavepoint
					// uses proxyForCreate and the lookup methods below use proxyForCache. The
					// factory method chosen fixes which path builds the proxy around the
					// delegate's statement.
					return (global::java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27726, this.proxyFactory.proxyForCreateCache(((global::java.sql.Connection)this.@delegate).prepareStatement(arg0), this, this.proxyCache, ProxyConnection.methodObject27726));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27726, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27726, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.Datum toDatum(global::oracle.sql.CustomDatum arg0)
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27499, this, new object[]{arg0});
					// A Datum is returned without proxyFactory, so after postForAll the caller
					// holds the object the delegate produced. @delegate is called here without the
					// OracleConnection cast used by other methods.
					return (global::oracle.sql.Datum)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27499, ((global::oracle.sql.Datum)this.@delegate.toDatum(arg0)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.Datum)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27499, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27499, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual bool getImplicitCachingEnabled()
		{
			 {
				try
				{
					// zeroLengthObjectArray stands for "no arguments". It is a shared static, so
					// the parameterless methods pass the same empty array to the pre-hook instead
					// of allocating one per call.
					preForAll(ProxyConnection.methodObject27615, this, ProxyConnection.zeroLengthObjectArray);
					// postForAll takes and returns objects, so the delegate's bool is boxed with
					// Boolean.valueOf. It is then cast back to java.lang.Boolean and unboxed with
					// booleanValue, so the caller gets whatever Boolean the post hook hands back.
					return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27615, ((global::java.lang.Boolean)global::java.lang.Boolean.valueOf(((OracleConnection)this.@delegate).getImplicitCachingEnabled())))).booleanValue();
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					// On the error path, the object from onErrorForAll must be a java.lang.Boolean
					// for the cast and the booleanValue call to succeed.
					return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27615, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27615, e))).booleanValue();
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void purgeExplicitCache()
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27619, this, ProxyConnection.zeroLengthObjectArray);
					// target and method are captured before the delegate call and used after it
					// for the one-argument postForAll. That is the form used when there is no
					// result value to pass on.
					ProxyConnection target = this;
					global::java.lang.reflect.Method method = ProxyConnection.methodObject27619;
					((OracleConnection)this.@delegate).purgeExplicitCache();
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)target).postForAll(method);
					return ;
				}
				catch (global::java.sql.SQLException _)
				{
					// Void methods use onErrorVoidForAll and have nothing to return. If that call
					// returns normally, control leaves the method as though the purge had
					// completed.
					global::java.sql.SQLException e = _;
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(ProxyConnection.methodObject27619, e);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27681, this, new object[]{arg0, arg1});
					// The delegate is cast to OracleConnection for this call. The TIMESTAMPTZ it
					// returns is not wrapped by proxyFactory, only passed through postForAll.
					return (global::oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27681, ((global::oracle.sql.TIMESTAMPTZ)((OracleConnection)this.@delegate).createTIMESTAMPTZ(arg0, arg1)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27681, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27681, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.NUMBER createNUMBER(string arg0, int arg1)
		{
			 {
				try
				{
					// The int is boxed with Integer.valueOf only for the argument array. For
					// example, createNUMBER("3.14", 5) hands the pre-hook {"3.14", Integer 5},
					// while the delegate still receives the unboxed 5.
					preForAll(ProxyConnection.methodObject27674, this, new object[]{arg0, global::java.lang.Integer.valueOf(arg1)});
					return (global::oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27674, ((global::oracle.sql.NUMBER)((OracleConnection)this.@delegate).createNUMBER(arg0, arg1)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27674, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27674, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void purgeImplicitCache()
		{
			 {
				try
				{
					// Same shape as purgeExplicitCache, but with its own Method object. The hooks
					// can therefore tell the two purges apart by methodObject27618 versus
					// methodObject27619.
					preForAll(ProxyConnection.methodObject27618, this, ProxyConnection.zeroLengthObjectArray);
					ProxyConnection target = this;
					global::java.lang.reflect.Method method = ProxyConnection.methodObject27618;
					((OracleConnection)this.@delegate).purgeImplicitCache();
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)target).postForAll(method);
					return ;
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(ProxyConnection.methodObject27618, e);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual bool isDescriptorSharable(global::oracle.jdbc.@internal.OracleConnection arg0)
		{
			 {
				try
				{
					// The pre-hook receives arg0 exactly as the caller passed it.
					preForAll(ProxyConnection.methodObject27540, this, new object[]{arg0});
					// If arg0 is itself a _Proxy_, _getDelegate_ unwraps it before it reaches the
					// delegate, so one underlying connection is compared with another rather than
					// with a proxy. A non-proxy argument, null included, fails the is test and is
					// passed unchanged.
					return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27540, ((global::java.lang.Boolean)global::java.lang.Boolean.valueOf(this.@delegate.isDescriptorSharable(!(arg0 is global::oracle.jdbc.proxy._Proxy_) ? arg0 : ((global::oracle.jdbc.@internal.OracleConnection)((global::oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_())))))).booleanValue();
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27540, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27540, e))).booleanValue();
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.ClobDBAccess createClobDBAccess()
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27482, this, ProxyConnection.zeroLengthObjectArray);
					// The ClobDBAccess from the delegate comes back through postForAll without
					// proxy wrapping.
					return (global::oracle.sql.ClobDBAccess)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27482, ((global::oracle.sql.ClobDBAccess)this.@delegate.createClobDBAccess()));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.ClobDBAccess)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27482, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27482, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(string arg0, global::java.util.Calendar arg1)
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27692, this, new object[]{arg0, arg1});
					// Same pattern as the Date-based createTIMESTAMPTZ: both arguments are
					// recorded in call order, and the result is returned unwrapped.
					return (global::oracle.sql.TIMESTAMPLTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27692, ((global::oracle.sql.TIMESTAMPLTZ)((OracleConnection)this.@delegate).createTIMESTAMPLTZ(arg0, arg1)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.TIMESTAMPLTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27692, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27692, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.ClassNotFoundException"})]
		public virtual global::java.lang.Class classForNameAndSchema(string arg0, string arg1)
		{
			 {
				// This method declares ClassNotFoundException rather than SQLException, so it has
				// no catch block. Any exception from preForAll, the delegate or postForAll reaches
				// the caller without passing through onErrorForAll.
				preForAll(ProxyConnection.methodObject27486, this, new object[]{arg0, arg1});
				return (global::java.lang.Class)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27486, ((global::java.lang.Class)this.@delegate.classForNameAndSchema(arg0, arg1)));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.NUMBER createNUMBER(long arg0)
		{
			 {
				try
				{
					// The long is boxed with Long.valueOf only for the argument array. The
					// delegate overload is chosen by arg0's static type, and this overload has its
					// own Method field, separate from the string-and-int createNUMBER.
					preForAll(ProxyConnection.methodObject27669, this, new object[]{global::java.lang.Long.valueOf(arg0)});
					return (global::oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27669, ((global::oracle.sql.NUMBER)((OracleConnection)this.@delegate).createNUMBER(arg0)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27669, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27669, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCreateStatementAsRefCursor(bool arg0)
		{
			// The bool is stored as an int flag and turned back with flag != 0, both for the
			// pre-hook argument and for the delegate. True gives flag 1 and passes true; false
			// gives 0 and passes false, so the value is unchanged.
			int flag = (arg0 ? 1 : 0);
			 {
				// This setter has no Throws attribute and no try block, so any exception goes
				// straight to the caller and bypasses the error hooks. The same holds for the
				// getters and setWrapper below that also lack them.
				preForAll(ProxyConnection.methodObject27628, this, new object[]{global::java.lang.Boolean.valueOf(flag != 0)});
				ProxyConnection target = this;
				global::java.lang.reflect.Method method = ProxyConnection.methodObject27628;
				((OracleConnection)this.@delegate).setCreateStatementAsRefCursor(flag != 0);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)target).postForAll(method);
				return ;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Properties getProperties()
		{
			 {
				preForAll(ProxyConnection.methodObject27564, this, ProxyConnection.zeroLengthObjectArray);
				// The Properties object from the delegate is returned as postForAll yields it,
				// with no proxy wrapping.
				return (global::java.util.Properties)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27564, ((global::java.util.Properties)((OracleConnection)this.@delegate).getProperties()));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getDefaultFixedString()
		{
			 {
				preForAll(ProxyConnection.methodObject27484, this, ProxyConnection.zeroLengthObjectArray);
				// Same boxing round trip as getImplicitCachingEnabled, but without error handling.
				return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27484, ((global::java.lang.Boolean)global::java.lang.Boolean.valueOf(this.@delegate.getDefaultFixedString())))).booleanValue();
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.ARRAY arg0, long arg1, int arg2, global::java.util.Map arg3)
		{
			 {
				try
				{
					// The long and int arguments are boxed beside the ARRAY and the Map. For
					// example, newArrayDataResultSet(arr, 1, 10, map) hands the pre-hook {arr,
					// Long 1, Integer 10, map}.
					preForAll(ProxyConnection.methodObject27504, this, new object[]{arg0, global::java.lang.Long.valueOf(arg1), global::java.lang.Integer.valueOf(arg2), arg3});
					// The result set is wrapped through proxyForCache, not proxyForCreateCache as
					// in prepareStatement, so it reaches postForAll already wrapped.
					return (global::java.sql.ResultSet)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27504, this.proxyFactory.proxyForCache(this.@delegate.newArrayDataResultSet(arg0, arg1, arg2, arg3), this, this.proxyCache, ProxyConnection.methodObject27504));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::java.sql.ResultSet)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27504, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27504, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromList(string[][] arg0)
		{
			 {
				try
				{
					// The two-dimensional string array is placed in the argument array as a single
					// element, not spread out, so the pre-hook sees one argument whatever its
					// length. The returned TypeDescriptor array is not wrapped.
					preForAll(ProxyConnection.methodObject27696, this, new object[]{arg0});
					return (global::oracle.sql.TypeDescriptor[])((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27696, ((global::oracle.sql.TypeDescriptor[])((OracleConnection)this.@delegate).getTypeDescriptorsFromList(arg0)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::oracle.sql.TypeDescriptor[])((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27696, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27696, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setWrapper(OracleConnection arg0)
		{
			 {
				// The pre-hook records arg0 as given. As in isDescriptorSharable, a proxied
				// argument is replaced by its _getDelegate_ value before the delegate's setWrapper
				// sees it, while null or a non-proxy passes unchanged.
				preForAll(ProxyConnection.methodObject27635, this, new object[]{arg0});
				ProxyConnection target = this;
				global::java.lang.reflect.Method method = ProxyConnection.methodObject27635;
				((OracleConnection)this.@delegate).setWrapper(!(arg0 is global::oracle.jdbc.proxy._Proxy_) ? arg0 : ((OracleConnection)((global::oracle.jdbc.proxy._Proxy_)arg0)._getDelegate_()));
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)target).postForAll(method);
				return ;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			 {
				preForAll(ProxyConnection.methodObject27491, this, ProxyConnection.zeroLengthObjectArray);
				// The connection the delegate reports is wrapped through proxyForCache with this
				// proxy and proxyCache. Callers of this method get the factory's result rather
				// than the bare object from the delegate.
				return (global::oracle.jdbc.@internal.OracleConnection)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27491, this.proxyFactory.proxyForCache(this.@delegate.getPhysicalConnection(), this, this.proxyCache, ProxyConnection.methodObject27491));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override global::java.sql.Array createArrayOf(string arg0, object[] arg1)
		{
			 {
				try
				{
					// The object array arg1 is placed as one element beside the type name, so the
					// pre-hook sees two arguments no matter how many elements arg1 holds.
					preForAll(ProxyConnection.methodObject27714, this, new object[]{arg0, arg1});
					// Unlike the other methods shown, this calls base.createArrayOf instead of
					// @delegate, so the array comes from the NonTxnReplayableConnection
					// implementation. It is then wrapped with proxyForCreateCache, and the hooks
					// are called without the cast used elsewhere.
					return (global::java.sql.Array)postForAll(ProxyConnection.methodObject27714, this.proxyFactory.proxyForCreateCache(base.createArrayOf(arg0, arg1), this, this.proxyCache, ProxyConnection.methodObject27714));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (global::java.sql.Array)postForAll(ProxyConnection.methodObject27714, onErrorForAll(ProxyConnection.methodObject27714, e));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void registerSQLType(string arg0, string arg1)
		{
			 {
				try
				{
					// Both strings are forwarded in order. On success, the one-argument postForAll
					// closes the call; on SQLException, onErrorVoidForAll does.
					preForAll(ProxyConnection.methodObject27602, this, new object[]{arg0, arg1});
					ProxyConnection target = this;
					global::java.lang.reflect.Method method = ProxyConnection.methodObject27602;
					((OracleConnection)this.@delegate).registerSQLType(arg0, arg1);
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)target).postForAll(method);
					return ;
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(ProxyConnection.methodObject27602, e);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual object getJavaObject(string arg0)
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27593, this, new object[]{arg0});
					// Even though the declared result is a plain object, it is routed through
					// proxyForCache. What the caller receives is therefore whatever the factory
					// returns for that object.
					return (object)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27593, (this.proxyFactory.proxyForCache(((OracleConnection)this.@delegate).getJavaObject(arg0), this, this.proxyCache, ProxyConnection.methodObject27593)));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					return (object)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27593, (((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27593, e)));
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int numberOfDescriptorCacheEntries()
		{
			 {
				preForAll(ProxyConnection.methodObject27494, this, ProxyConnection.zeroLengthObjectArray);
				// The delegate's count is boxed with Integer.valueOf for postForAll and unboxed
				// with intValue. For example, a count of 3 becomes Integer 3 and comes back as 3,
				// unless the post hook returns a different Integer.
				return ((global::java.lang.Integer)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27494, ((global::java.lang.Integer)global::java.lang.Integer.valueOf(this.@delegate.numberOfDescriptorCacheEntries())))).intValue();
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getCreateStatementAsRefCursor()
		{
			 {
				preForAll(ProxyConnection.methodObject27629, this, ProxyConnection.zeroLengthObjectArray);
				// Boolean round trip as in getImplicitCachingEnabled. The delegate is cast to
				// OracleConnection, and there is no error hook.
				return ((global::java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27629, ((global::java.lang.Boolean)global::java.lang.Boolean.valueOf(((OracleConnection)this.@delegate).getCreateStatementAsRefCursor())))).booleanValue();
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual global::java.sql.CallableStatement getCallWithKey(string arg0)
		{
			 {
				try
				{
					preForAll(ProxyConnection.methodObject27621, this, new object[]{arg0});
					// The statement found by key is wrapped through proxyForCache, the same path
					// as newArrayDataResultSet, not proxyForCreateCache as in prepareStatement.
					return (global::java.sql.CallableStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27621, this.proxyFactory.proxyForCache(((OracleConnection)this.@delegate).getCallWithKey(arg0), this, this.proxyCache, ProxyConnection.methodObject27621));
				}
				catch (global::java.sql.SQLException _)
				{
					global::java.sql.SQLException e = _;
					// The value from onErrorForAll, after postForAll, must be null or a
					// CallableStatement for the cast to succeed.
					return (global::java.sql.CallableStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(ProxyConnection.methodObject27621, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(ProxyConnection.methodObject27621, e));
				}
			}
		}
	}
}
