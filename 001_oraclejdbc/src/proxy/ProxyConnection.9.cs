/*
 * Forwards a set of connection calls to the wrapped @delegate connection, and surrounds each one
 * with the hooks inherited from NonTxnReplayableConnection. Most methods follow one path. A pre
 * hook receives this member's reflected Method field, this proxy and the arguments boxed into an
 * object array. The delegate then does the work, and a post hook receives the result, or only the
 * Method for void calls. A caught SQLException goes to onErrorForAll or onErrorVoidForAll instead.
 * For value methods, whatever that hook returns is passed through postForAll and cast back to the
 * return type. Some returned driver objects first pass through proxyFactory together with this and
 * proxyCache.
 */
namespace oracle.jdbc.proxy
{

	public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.proxy._Proxy_
	{
		/// <summary>
		/// Gets a new Clob from the delegate and passes it, with this connection, proxyCache and
		/// the Method, through proxyFactory.proxyForCreateCache. The object that comes back is what
		/// postForAll sees. The pre hook gets the shared zeroLengthObjectArray because the call
		/// takes no parameters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Clob createClob() 
		{
			try
			{
// base.preForAll calls the inherited hook directly. The later hook calls cast this to
// NonTxnReplayableConnection, so they still dispatch virtually. If this class ever overrides a
// hook, only the cast calls would reach the override.
base.preForAll(methodObject27717, this, zeroLengthObjectArray);
				// The delegate call sits inside the argument list of postForAll. So the order is
				// fixed: the pre hook, then the driver, then proxyFactory, and last the post hook.
				return (global::java.sql.Clob)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27717, proxyFactory.proxyForCreateCache((object)(global::java.sql.Clob)((global::java.sql.Connection)@delegate).createClob(), this, proxyCache, methodObject27717));
			}
			catch (global::java.sql.SQLException e)
			{
				// MapException with NoRemapping keeps the caught exception as a
				// java.sql.SQLException rather than translating it into another type.
				// onErrorForAll therefore receives the driver's error as thrown.
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// If onErrorForAll returns instead of throwing, that value, after postForAll,
				// becomes the result. It must then be a Clob or null, or the cast fails with an
				// InvalidCastException.
				return (global::java.sql.Clob)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27717, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27717, error));
			}
		}

		/// <summary>
		/// Aborts through the delegate using the closure hooks preForClosure and postForClosure,
		/// not the general hooks most members here use. On SQLException, only the void error hook
		/// runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void abort() 
		{
			try
			{
base.preForClosure(methodObject27573, this, zeroLengthObjectArray);
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27573;
					((global::oracle.jdbc.OracleConnection) self.@delegate).abort();
					// postForClosure is reached only if the delegate's abort returns normally. A
					// thrown SQLException skips it and goes straight to onErrorVoidForAll.
					self.postForClosure(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				// No statement follows the void error hook. If onErrorVoidForAll returns rather
				// than throws, abort completes normally, exactly as if it had succeeded.
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27573, error);
			}
		}

		/// <summary>
		/// Returns the delegate's object after proxyFactory.proxyForCache, which is a different
		/// proxyFactory call from the one createClob uses. The return type is object, so no cast
		/// follows postForAll, and any hook result passes through as is.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getConnectionCacheCallbackPrivObj() 
		{
			try
			{
base.preForAll(methodObject27534, this, zeroLengthObjectArray);
				return ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27534, proxyFactory.proxyForCache(@delegate.getConnectionCacheCallbackPrivObj(), this, proxyCache, methodObject27534));
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27534, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27534, error));
			}
		}

		/// <summary>
		/// A plain string pass-through: the delegate's value goes straight to postForAll with no
		/// proxyFactory step. The string cast requires the hook to give back a string or null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getAuthenticationAdaptorName() 
		{
			try
			{
base.preForAll(methodObject27699, this, zeroLengthObjectArray);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27699, (object)((global::oracle.jdbc.OracleConnection)@delegate).getAuthenticationAdaptorName());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27699, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27699, error));
			}
		}

		/// <summary>
		/// The bool is boxed with Boolean.valueOf so the object-based post hook can take it, then
		/// unboxed with booleanValue. The hook must therefore return a java.lang.Boolean. A null
		/// would fail on the unboxing call and anything else on the cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getBigEndian() 
		{
			try
			{
base.preForAll(methodObject27489, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27489, global::java.lang.Boolean.valueOf(@delegate.getBigEndian()))).booleanValue();
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// The error path unboxes as well. When onErrorForAll returns, the chain of
				// onErrorForAll and postForAll must yield a Boolean here too.
				return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27489, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27489, error))).booleanValue();
			}
		}

		/// <summary>
		/// The float is boxed with Float.valueOf only for the pre hook's array, while the delegate
		/// receives the primitive arg0. The created BINARY_FLOAT goes to postForAll without the
		/// proxyFactory step that createClob uses.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.BINARY_FLOAT createBINARY_FLOAT(float arg0) 
		{
			try
			{
base.preForAll(methodObject27655, this, new object[]{global::java.lang.Float.valueOf(arg0)});
				return (global::oracle.sql.BINARY_FLOAT)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27655, (object)((global::oracle.jdbc.OracleConnection)@delegate).createBINARY_FLOAT(arg0));
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.BINARY_FLOAT)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27655, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27655, error));
			}
		}

		/// <summary>
		/// Both arguments are boxed in the delegate's parameter order. For example, (20, true)
		/// gives the pre hook the array {Integer 20, Boolean true}. The one-argument postForAll
		/// overload, given only the Method, runs after the delegate call returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setStmtCacheSize(int arg0, bool arg1) 
		{
			try
			{
base.preForAll(methodObject27611, this, new object[]{global::java.lang.Integer.valueOf(arg0), global::java.lang.Boolean.valueOf(arg1)});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27611;
					((global::oracle.jdbc.OracleConnection) self.@delegate).setStmtCacheSize(arg0, arg1);
					((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) self).postForAll(method);
				}
			}
			catch (global::java.sql.SQLException e)
			{
				// As in the other void members, nothing follows the error hook. A returning
				// onErrorVoidForAll makes the call look successful to the caller.
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27611, error);
			}
		}

		/// <summary>
		/// Unlike its neighbours, this member has no try block. An exception from the pre hook, the
		/// delegate or postForAll reaches the caller directly, and no error hook runs. The
		/// Properties object is passed on as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLClientInfoException" })]
		public virtual void setClientInfo(global::java.util.Properties arg0) 
		{
// The Properties reference itself goes into the pre hook's array, not a copy made here.
base.preForAll(methodObject27747, this, new object[]{arg0});
			{
				ProxyConnection self = this;
				global::java.lang.reflect.Method method = methodObject27747;
				((global::java.sql.Connection) self.@delegate).setClientInfo(arg0);
				self.postForAll(method);
			}
		}

		/// <summary>
		/// Returns the delegate's Properties through postForAll with no proxy wrapping, and casts
		/// the hook's result back to Properties.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.util.Properties getConnectionAttributes() 
		{
			try
			{
base.preForAll(methodObject27638, this, zeroLengthObjectArray);
				return (global::java.util.Properties)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27638, (object)((global::oracle.jdbc.OracleConnection)@delegate).getConnectionAttributes());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.util.Properties)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27638, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27638, error));
			}
		}

		/// <summary>
		/// There is no try block and no Throws attribute, so any exception reaches the caller
		/// without an error hook. The short is boxed with Short.valueOf for the pre hook, and the
		/// result is boxed for postForAll and unboxed again. Here the pre hook is called through
		/// the cast rather than through base, so it dispatches virtually.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool isCharSetMultibyte(short arg0) 
		{
			((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).preForAll(methodObject27516, this, new object[]{global::java.lang.Short.valueOf(arg0)});
			return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27516, global::java.lang.Boolean.valueOf(@delegate.isCharSetMultibyte(arg0)))).booleanValue();
		}

		/// <summary>
		/// The one-argument overload takes the same path as the two-argument form. It has its own
		/// Method field, methodObject27610, so the hooks receive a different Method for each
		/// overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setStmtCacheSize(int arg0) 
		{
			try
			{
base.preForAll(methodObject27610, this, new object[]{global::java.lang.Integer.valueOf(arg0)});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27610;
					((global::oracle.jdbc.OracleConnection) self.@delegate).setStmtCacheSize(arg0);
					((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) self).postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27610, error);
			}
		}

		/// <summary>
		/// Stores a descriptor under the byte-array arg0 on the delegate. Both arguments reach the
		/// pre hook exactly as the caller passed them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void putDescriptor(byte[] arg0, object arg1) 
		{
			try
			{
base.preForAll(methodObject27490, this, new object[]{arg0, arg1});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27490;
					// If arg1 is itself a _Proxy_, the object returned by its _getDelegate_ is
					// passed on instead, so the delegate receives the unwrapped object. Any other
					// value, including null, is passed unchanged. The byte array is never
					// unwrapped.
					@delegate.putDescriptor(arg0, !(arg1 is global::oracle.jdbc.proxy._Proxy_) ? arg1 : (object)((global::oracle.jdbc.proxy._Proxy_)arg1)._getDelegate_());
					self.postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27490, error);
			}
		}

		/// <summary>
		/// Calls getCatalog through the delegate's java.sql.Connection view, then casts the post
		/// hook's result back to string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getCatalog() 
		{
			try
			{
base.preForAll(methodObject27738, this, zeroLengthObjectArray);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27738, (object)((global::java.sql.Connection)@delegate).getCatalog());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27738, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27738, error));
			}
		}

		/// <summary>
		/// Returns the delegate's EnumSet through postForAll without wrapping. The raw EnumSet type
		/// leaves the element type unchecked for callers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.util.EnumSet getTransactionState() 
		{
			try
			{
base.preForAll(methodObject27466, this, zeroLengthObjectArray);
				return (global::java.util.EnumSet)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27466, (object)@delegate.getTransactionState());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.util.EnumSet)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27466, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27466, error));
			}
		}

		/// <summary>
		/// Another string pass-through: the value comes from the delegate directly, without a cast
		/// to a narrower interface, and no proxyFactory step is applied.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getDatabaseProductVersion() 
		{
			try
			{
base.preForAll(methodObject27468, this, zeroLengthObjectArray);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27468, (object)@delegate.getDatabaseProductVersion());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27468, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27468, error));
			}
		}

		/// <summary>
		/// The listener is handed to the delegate as is, without the _Proxy_ unwrapping that
		/// putDescriptor applies to its object argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void removeXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0) 
		{
			try
			{
base.preForAll(methodObject27553, this, new object[]{arg0});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27553;
					@delegate.removeXSEventListener(arg0);
					self.postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27553, error);
			}
		}

		/// <summary>
		/// Applies the given Properties on the delegate. postForAll runs only if that call returns
		/// normally.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void applyConnectionAttributes(global::java.util.Properties arg0) 
		{
			try
			{
base.preForAll(methodObject27637, this, new object[]{arg0});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27637;
					((global::oracle.jdbc.OracleConnection) self.@delegate).applyConnectionAttributes(arg0);
					self.postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27637, error);
			}
		}

		/// <summary>
		/// The double is boxed for the pre hook's array, so 2.5 becomes a one-element array holding
		/// Double 2.5, while the delegate gets the primitive. The resulting NUMBER is not passed
		/// through proxyFactory.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.NUMBER createNUMBER(double arg0) 
		{
			try
			{
base.preForAll(methodObject27671, this, new object[]{global::java.lang.Double.valueOf(arg0)});
				return (global::oracle.sql.NUMBER)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27671, (object)((global::oracle.jdbc.OracleConnection)@delegate).createNUMBER(arg0));
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.NUMBER)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27671, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27671, error));
			}
		}

		/// <summary>
		/// The prefetch count is boxed with Integer.valueOf for the pre hook only, and the delegate
		/// receives the raw int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDefaultRowPrefetch(int arg0) 
		{
			try
			{
base.preForAll(methodObject27605, this, new object[]{global::java.lang.Integer.valueOf(arg0)});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27605;
					((global::oracle.jdbc.OracleConnection) self.@delegate).setDefaultRowPrefetch(arg0);
					self.postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27605, error);
			}
		}

		/// <summary>
		/// Uses the same box-and-unbox round trip as getBigEndian. The post hook must return a
		/// java.lang.Boolean, or the cast or booleanValue call fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getExplicitCachingEnabled() 
		{
			try
			{
base.preForAll(methodObject27617, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27617, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).getExplicitCachingEnabled()))).booleanValue();
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Boolean)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27617, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27617, error))).booleanValue();
			}
		}

		/// <summary>
		/// Opens with preForTxnControl, the transaction-control pre hook, but closes with the
		/// general postForAll. The EnumSet of commit options goes unchanged both to the pre hook
		/// and to the delegate's commit.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void commit(global::java.util.EnumSet arg0) 
		{
			try
			{
base.preForTxnControl(methodObject27568, this, new object[]{arg0});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27568;
					((global::oracle.jdbc.OracleConnection) self.@delegate).commit(arg0);
					((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection) self).postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27568, error);
			}
		}

		/// <summary>
		/// Reads the schema name from the delegate's OracleConnection view, and casts the post
		/// hook's result back to string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getCurrentSchema() 
		{
			try
			{
base.preForAll(methodObject27598, this, zeroLengthObjectArray);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27598, (object)((global::oracle.jdbc.OracleConnection)@delegate).getCurrentSchema());
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27598, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27598, error));
			}
		}

		/// <summary>
		/// Returns nothing. The pooled connection is handed to the delegate, so whatever the call
		/// produces happens there. The hooks see only the argument and the Method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void getPropertyForPooledConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0) 
		{
			try
			{
base.preForAll(methodObject27522, this, new object[]{arg0});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27522;
					@delegate.getPropertyForPooledConnection(arg0);
					self.postForAll(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27522, error);
			}
		}

		/// <summary>
		/// Uses the closure hooks, like abort. The Properties argument sits in the pre hook's array
		/// and goes unchanged to the delegate's close. postForClosure is skipped when the delegate
		/// throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close(global::java.util.Properties arg0) 
		{
			try
			{
base.preForClosure(methodObject27566, this, new object[]{arg0});
				{
					ProxyConnection self = this;
					global::java.lang.reflect.Method method = methodObject27566;
					((global::oracle.jdbc.OracleConnection) self.@delegate).close(arg0);
					self.postForClosure(method);
				}
				return ;
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27566, error);
			}
		}

		/// <summary>
		/// Opens with preForTxnControl, like commit. The new savepoint from the delegate passes
		/// through proxyFactory.proxyForCreate, not the proxyForCreateCache call used by
		/// createClob, before postForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.jdbc.OracleSavepoint oracleSetSavepoint() 
		{
			try
			{
base.preForTxnControl(methodObject27570, this, zeroLengthObjectArray);
				return (global::oracle.jdbc.OracleSavepoint)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27570, proxyFactory.proxyForCreate((object)(global::oracle.jdbc.OracleSavepoint)((global::oracle.jdbc.OracleConnection)@delegate).oracleSetSavepoint(), this, proxyCache, methodObject27570));
			}
			catch (global::java.sql.SQLException e)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// On failure, a value returned by onErrorForAll must be an OracleSavepoint or null
				// to survive the cast. That value bypasses proxyFactory entirely.
				return (global::oracle.jdbc.OracleSavepoint)((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27570, ((global::oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27570, error));
			}
		}
	}
}
