/*
 * Forwards each call on this connection proxy to the wrapped connection in @delegate, bracketing
 * it with the shared hooks. Each method first calls preForAll with its own method object, this
 * proxy and the boxed arguments. It then invokes the delegate, hands the result to postForAll, and
 * returns whatever postForAll returns, cast back to the declared type. Methods that declare
 * SQLException catch it and pass it to onErrorForAll, or to onErrorVoidForAll for void methods;
 * value-returning methods return that hook's outcome through postForAll. Statements, metadata and
 * connections from the delegate pass through proxyFactory with the shared proxyCache before
 * postForAll sees them.
 */
namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, _Proxy_
	{
		/// <summary>
		/// Returns the delegate's timezone version number after it has passed through postForAll.
		/// The int is boxed with Integer.valueOf so the hook receives an object, and the object the
		/// hook returns is unboxed with intValue, so the caller gets the hook's value rather than
		/// the delegate's raw one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual int getTimezoneVersionNumber()
		{
			try
			{
				// There are no arguments, so the shared zeroLengthObjectArray is passed instead of
				// a newly allocated empty array.
				preForAll(methodObject27554, this, zeroLengthObjectArray);
				// The delegate is called only after preForAll has returned, so anything preForAll
				// does happens before the delegate call.
				return ((global::java.lang.Integer)postForAll(methodObject27554, global::java.lang.Integer.valueOf(@delegate.getTimezoneVersionNumber()))).intValue();
			}
			catch (global::java.sql.SQLException x)
			{
				// The caught exception is mapped with NoRemapping, which keeps it typed as
				// java.sql.SQLException so the error hook receives it.
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// The error hook's return value becomes the method's result: it goes through
				// postForAll like a normal result and is unboxed to int, so onErrorForAll decides
				// what the caller sees.
				return ((global::java.lang.Integer)postForAll(methodObject27554, onErrorForAll(methodObject27554, error))).intValue();
			}
		}
		
		/// <summary>
		/// Void forwarder. All four arguments, including the two ints boxed with Integer.valueOf,
		/// are packed into a new array for preForAll; postForAll gets only the method object
		/// because there is no result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual void executeLightweightSessionPiggyback(int arg0, byte[] arg1, global::oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3)
		{
			try
			{
				preForAll(methodObject27547, this, new object[]{global::java.lang.Integer.valueOf(arg0), arg1, arg2, global::java.lang.Integer.valueOf(arg3)});
				// The delegate receives the original arguments, not the array built for preForAll.
				@delegate.executeLightweightSessionPiggyback(arg0, arg1, arg2, arg3);
				postForAll(methodObject27547);
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// In void methods the error goes to onErrorVoidForAll and nothing follows, so if
				// that hook returns normally the call completes as though it had succeeded.
				onErrorVoidForAll(methodObject27547, error);
			}
		}
		
		/// <summary>
		/// Passes the DATE and Calendar straight through. The cast to oracle.jdbc.OracleConnection
		/// selects that interface's createTIMESTAMPLTZ, and the result goes to postForAll without
		/// any proxy wrapping.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::oracle.sql.DATE arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27693, this, new object[]{arg0, arg1});
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27693, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMPLTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27693, onErrorForAll(methodObject27693, error));
			}
		}
		
		/// <summary>
		/// Forwards the new cache size. preForAll sees a boxed copy in the argument array, while
		/// the delegate gets the local int arg0, so changing the array inside the hook does not
		/// change what the delegate receives.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual void setStatementCacheSize(int arg0)
		{
			try
			{
				preForAll(methodObject27612, this, new object[]{global::java.lang.Integer.valueOf(arg0)});
				((global::oracle.jdbc.OracleConnection)@delegate).setStatementCacheSize(arg0);
				postForAll(methodObject27612);
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27612, error);
			}
		}
		
		/// <summary>
		/// String results need no boxing; the object from postForAll is cast straight back to
		/// string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual string getSessionTimeZoneOffset()
		{
			try
			{
				preForAll(methodObject27632, this, zeroLengthObjectArray);
				return (string)postForAll(methodObject27632, ((global::oracle.jdbc.OracleConnection)@delegate).getSessionTimeZoneOffset());
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)postForAll(methodObject27632, onErrorForAll(methodObject27632, error));
			}
		}
		
		/// <summary>
		/// The Properties object from the delegate is returned through postForAll without being
		/// wrapped in a proxy.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual global::java.util.Properties getClientInfo()
		{
			try
			{
				preForAll(methodObject27740, this, zeroLengthObjectArray);
				return (global::java.util.Properties)postForAll(methodObject27740, ((global::java.sql.Connection)@delegate).getClientInfo());
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.util.Properties)postForAll(methodObject27740, onErrorForAll(methodObject27740, error));
			}
		}
		
		/// <summary>
		/// Same round trip as the int getters but with java.lang.Short; whatever postForAll returns
		/// must be a Short, or the cast fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual short getStructAttrNCsId()
		{
			try
			{
				preForAll(methodObject27473, this, zeroLengthObjectArray);
				return ((global::java.lang.Short)postForAll(methodObject27473, global::java.lang.Short.valueOf(@delegate.getStructAttrNCsId()))).shortValue();
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Short)postForAll(methodObject27473, onErrorForAll(methodObject27473, error))).shortValue();
			}
		}
		
		/// <summary>
		/// No try block: any exception from the hooks or the delegate propagates to the caller
		/// without reaching onErrorForAll or onErrorVoidForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeAllDescriptor()
		{
			preForAll(methodObject27493, this, zeroLengthObjectArray);
			@delegate.removeAllDescriptor();
			postForAll(methodObject27493);
		}
		
		/// <summary>
		/// Boolean round trip, boxed with Boolean.valueOf for postForAll and unboxed with
		/// booleanValue. There is no error hook because no SQLException is caught.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getUsingXAFlag()
		{
			preForAll(methodObject27599, this, zeroLengthObjectArray);
			return ((global::java.lang.Boolean)postForAll(methodObject27599, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).getUsingXAFlag()))).booleanValue();
		}
		
		/// <summary>
		/// The warnings string goes unchanged to both preForAll and the delegate.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual void setPlsqlWarnings(string arg0)
		{
			try
			{
				preForAll(methodObject27643, this, new object[]{arg0});
				((global::oracle.jdbc.OracleConnection)@delegate).setPlsqlWarnings(arg0);
				postForAll(methodObject27643);
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27643, error);
			}
		}
		
		/// <summary>
		/// The connection from the delegate is passed to proxyFactory.proxyForCache together with
		/// this proxy, proxyCache and the method object. That call's result, cast to the internal
		/// OracleConnection, is what postForAll receives and what the caller gets.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin()
		{
			preForAll(methodObject27580, this, zeroLengthObjectArray);
			return (global::oracle.jdbc.@internal.OracleConnection)postForAll(methodObject27580, proxyFactory.proxyForCache(((global::oracle.jdbc.OracleConnection)@delegate).physicalConnectionWithin(), this, proxyCache, methodObject27580));
		}
		
		/// <summary>
		/// Unlike the other forwarders, this calls base.unwrap from NonTxnReplayableConnection
		/// rather than the delegate, yet still runs both hooks around it; the result is returned as
		/// a plain object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public override object unwrap(global::java.lang.Class arg0)
		{
			try
			{
				preForAll(methodObject27750, this, new object[]{arg0});
				return postForAll(methodObject27750, base.unwrap(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return postForAll(methodObject27750, onErrorForAll(methodObject27750, error));
			}
		}
		
		/// <summary>
		/// The bool is boxed only for preForAll; the delegate receives the raw value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setUsable(bool arg0)
		{
			preForAll(methodObject27550, this, new object[]{global::java.lang.Boolean.valueOf(arg0)});
			@delegate.setUsable(arg0);
			postForAll(methodObject27550);
		}
		
		/// <summary>
		/// The delegate's wrapper goes through proxyForCache before postForAll, the same path as
		/// physicalConnectionWithin.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::oracle.jdbc.OracleConnection getWrapper()
		{
			preForAll(methodObject27485, this, zeroLengthObjectArray);
			return (global::oracle.jdbc.OracleConnection)postForAll(methodObject27485, proxyFactory.proxyForCache(@delegate.getWrapper(), this, proxyCache, methodObject27485));
		}
		
		/// <summary>
		/// The type name and map are passed as they are, and the Class result is returned without
		/// proxying or error handling.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.lang.Class getClassForType(string arg0, global::java.util.Map arg1)
		{
			preForAll(methodObject27472, this, new object[]{arg0, arg1});
			return (global::java.lang.Class)postForAll(methodObject27472, @delegate.getClassForType(arg0, arg1));
		}
		
		/// <summary>
		/// Invoked through the java.sql.Connection interface of the delegate, with the hooks before
		/// and after.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual void clearWarnings()
		{
			try
			{
				preForAll(methodObject27733, this, zeroLengthObjectArray);
				((global::java.sql.Connection)@delegate).clearWarnings();
				postForAll(methodObject27733);
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27733, error);
			}
		}
		
		/// <summary>
		/// An int getter with no catch: unlike getTimezoneVersionNumber, failures here bypass
		/// onErrorForAll.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getMaxNCharbyteSize()
		{
			preForAll(methodObject27515, this, zeroLengthObjectArray);
			return ((global::java.lang.Integer)postForAll(methodObject27515, global::java.lang.Integer.valueOf(@delegate.getMaxNCharbyteSize()))).intValue();
		}
		
		/// <summary>
		/// A statement fetched by key goes through proxyForCache, while prepareStatement,
		/// prepareCall and createStatement use proxyForCreateCache. The factory method chosen is
		/// the only difference in how these results are wrapped.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.PreparedStatement prepareStatementWithKey(string arg0)
		{
			try
			{
				preForAll(methodObject27626, this, new object[]{arg0});
				return (global::java.sql.PreparedStatement)postForAll(methodObject27626, proxyFactory.proxyForCache(((global::oracle.jdbc.OracleConnection)@delegate).prepareStatementWithKey(arg0), this, proxyCache, methodObject27626));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.PreparedStatement)postForAll(methodObject27626, onErrorForAll(methodObject27626, error));
			}
		}
		
		/// <summary>
		/// Both int options are boxed for preForAll. The new statement is handed to
		/// proxyForCreateCache with this proxy, proxyCache and the method object, and the cast
		/// result of postForAll is returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2)
		{
			try
			{
				preForAll(methodObject27727, this, new object[]{arg0, global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2)});
				return (global::java.sql.PreparedStatement)postForAll(methodObject27727, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).prepareStatement(arg0, arg1, arg2), this, proxyCache, methodObject27727));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.PreparedStatement)postForAll(methodObject27727, onErrorForAll(methodObject27727, error));
			}
		}
		
		/// <summary>
		/// The Enumeration is returned as it comes, with no proxying and no error hook.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Enumeration descriptorCacheKeys()
		{
			preForAll(methodObject27495, this, zeroLengthObjectArray);
			return (global::java.util.Enumeration)postForAll(methodObject27495, @delegate.descriptorCacheKeys());
		}
		
		/// <summary>
		/// The registration object from the delegate is returned through postForAll without
		/// proxying.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration registerDatabaseChangeNotification(global::java.util.Properties arg0)
		{
			try
			{
				preForAll(methodObject27648, this, new object[]{arg0});
				return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)postForAll(methodObject27648, ((global::oracle.jdbc.OracleConnection)@delegate).registerDatabaseChangeNotification(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::oracle.jdbc.dcn.DatabaseChangeRegistration)postForAll(methodObject27648, onErrorForAll(methodObject27648, error));
			}
		}
		
		/// <summary>
		/// Same shape as the three-argument prepareStatement, producing a CallableStatement through
		/// proxyForCreateCache.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2)
		{
			try
			{
				preForAll(methodObject27724, this, new object[]{arg0, global::java.lang.Integer.valueOf(arg1), global::java.lang.Integer.valueOf(arg2)});
				return (global::java.sql.CallableStatement)postForAll(methodObject27724, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).prepareCall(arg0, arg1, arg2), this, proxyCache, methodObject27724));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.CallableStatement)postForAll(methodObject27724, onErrorForAll(methodObject27724, error));
			}
		}
		
		/// <summary>
		/// The id is boxed for preForAll, and the delegate receives the raw int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual void unregisterDatabaseChangeNotification(int arg0)
		{
			try
			{
				preForAll(methodObject27652, this, new object[]{global::java.lang.Integer.valueOf(arg0)});
				((global::oracle.jdbc.OracleConnection)@delegate).unregisterDatabaseChangeNotification(arg0);
				postForAll(methodObject27652);
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				onErrorVoidForAll(methodObject27652, error);
			}
		}
		
		/// <summary>
		/// The no-argument statement factory; like the prepare methods, its result is passed to
		/// proxyForCreateCache with this proxy and proxyCache.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement createStatement()
		{
			try
			{
				preForAll(methodObject27720, this, zeroLengthObjectArray);
				return (global::java.sql.Statement)postForAll(methodObject27720, proxyFactory.proxyForCreateCache(((global::java.sql.Connection)@delegate).createStatement(), this, proxyCache, methodObject27720));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.Statement)postForAll(methodObject27720, onErrorForAll(methodObject27720, error));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setJavaObjectTypeMap(global::java.util.Map arg0)
		{
			preForAll(methodObject27478, this, new object[]{arg0});
			@delegate.setJavaObjectTypeMap(arg0);
			postForAll(methodObject27478);
		}
		
		/// <summary>
		/// The metadata object uses proxyForCache, the same factory call as getWrapper, not
		/// proxyForCreateCache.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.DatabaseMetaData getMetaData()
		{
			try
			{
				preForAll(methodObject27732, this, zeroLengthObjectArray);
				return (global::java.sql.DatabaseMetaData)postForAll(methodObject27732, proxyFactory.proxyForCache(((global::java.sql.Connection)@delegate).getMetaData(), this, proxyCache, methodObject27732));
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (global::java.sql.DatabaseMetaData)postForAll(methodObject27732, onErrorForAll(methodObject27732, error));
			}
		}
		
		/// <summary>
		/// A boolean getter with error handling; whatever reaches booleanValue, from the normal or
		/// the error path, must be a Boolean.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual bool isV8Compatible()
		{
			try
			{
				preForAll(methodObject27543, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)postForAll(methodObject27543, global::java.lang.Boolean.valueOf(@delegate.isV8Compatible()))).booleanValue();
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Boolean)postForAll(methodObject27543, onErrorForAll(methodObject27543, error))).booleanValue();
			}
		}
		
		/// <summary>
		/// Asked of the delegate through java.sql.Connection; the hooks run around it as they do
		/// for any other call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
		public virtual bool isClosed()
		{
			try
			{
				preForAll(methodObject27736, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)postForAll(methodObject27736, global::java.lang.Boolean.valueOf(((global::java.sql.Connection)@delegate).isClosed()))).booleanValue();
			}
			catch (global::java.sql.SQLException x)
			{
				global::java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.sql.SQLException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((global::java.lang.Boolean)postForAll(methodObject27736, onErrorForAll(methodObject27736, error))).booleanValue();
			}
		}
	}
}
