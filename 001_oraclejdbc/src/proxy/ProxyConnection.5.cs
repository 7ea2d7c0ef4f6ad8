/*
 * Forwards connection calls to the wrapped connection held in @delegate, and runs hooks inherited
 * from NonTxnReplayableConnection around each call. Each method first calls a pre hook with its
 * own reflected Method object and its arguments boxed into an object array. It then makes the real
 * call, passes the result through postForAll, and returns what postForAll gives back, cast to the
 * declared type. A java.sql.SQLException is handed to onErrorForAll or onErrorVoidForAll, so
 * whatever those hooks return or throw becomes the method's outcome. Statements, structs and
 * arrays are wrapped by proxyFactory with the shared proxyCache, and proxy arguments are unwrapped
 * before they reach the wrapped connection.
 */
namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, _Proxy_
	{
		/// <summary>
		/// Prepares a statement from SQL text and three int settings on the wrapped connection; the
		/// caller gets back a proxy built by proxyFactory, not the wrapped connection's own
		/// statement object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2, int arg3)
		{
			try
			{
				// The pre hook gets methodObject27728 and the four arguments, with the ints boxed
				// as java.lang.Integer to fit the object array; if it throws an SQLException, the
				// catch below handles it and the wrapped call never happens.
				base.preForAll(methodObject27728, this, new object[]{arg0, java.lang.Integer.valueOf(arg1), java.lang.Integer.valueOf(arg2), java.lang.Integer.valueOf(arg3)});
				// The order of steps matters: the wrapped connection prepares the statement, then
				// proxyForCreateCache wraps it using this connection, the shared proxyCache and
				// the same Method object, and only then does postForAll see the value; the cast
				// back to PreparedStatement relies on postForAll returning a compatible object.
				return (java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27728, proxyFactory.proxyForCreateCache((object)((java.sql.Connection)@delegate).prepareStatement(arg0, arg1, arg2, arg3), this, proxyCache, methodObject27728));
			}
			catch (java.sql.SQLException e)
			{
				// MapException with NoRemapping returns the caught exception typed as
				// java.sql.SQLException and does not turn it into another exception class, so the
				// error hook sees what the pre hook or the wrapped connection threw.
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// On failure, the value returned by onErrorForAll goes through postForAll exactly
				// as a normal result would; a hook that supplies a replacement value therefore
				// makes this method return it, and a hook that throws makes this method throw.
				return (java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27728, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27728, error));
			}
		}
		
		/// <summary>
		/// Converts the chars in arg0 into arg2 through the wrapped connection and returns the int
		/// that the wrapped call produces, after that int has passed through the hooks.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual int javaCharsToCHARBytes(char[] arg0, int arg1, byte[] arg2)
		{
			try
			{
				// arg1 is boxed as an Integer for the pre hook, while both arrays are passed as
				// they are, so the hook sees the same array instances that the wrapped call later
				// reads and writes.
				base.preForAll(methodObject27517, this, new object[]{arg0, java.lang.Integer.valueOf(arg1), arg2});
				// The int result is boxed for postForAll and unboxed again with intValue, so
				// postForAll must hand back a java.lang.Integer; a result of 12, for example, goes
				// in as Integer 12 and comes back as 12 unless the hook returns another value.
				return ((java.lang.Integer)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27517, java.lang.Integer.valueOf(@delegate.javaCharsToCHARBytes(arg0, arg1, arg2)))).intValue();
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				// The error path unboxes in the same way, so the object that onErrorForAll returns
				// must also be a java.lang.Integer for this cast to succeed.
				return ((java.lang.Integer)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27517, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27517, error))).intValue();
			}
		}
		
		/// <summary>
		/// Registers a SQL type name against a Java class on the wrapped connection; a void method
		/// has no result, so it calls the overload of postForAll that takes only the Method object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void registerSQLType(string arg0, java.lang.Class arg1)
		{
			try
			{
				base.preForAll(methodObject27601, this, new object[]{arg0, arg1});
				// self and method hold this and methodObject27601 so the post hook can be called
				// with them after the wrapped call returns.
				ProxyConnection self = this;
				java.lang.reflect.Method method = methodObject27601;
				((OracleConnection)@delegate).registerSQLType(arg0, arg1);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				// Void methods use onErrorVoidForAll, which returns no value; if that hook returns
				// normally, the method just returns and the error goes no further, and only an
				// exception the hook throws reaches the caller.
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27601, error);
				return ;
			}
		}
		
		/// <summary>
		/// Passes an operation code, a byte array and two namespace arrays straight to the wrapped
		/// connection, using the same pre, post and error hooks as the other void methods.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void doXSNamespaceOp(oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, oracle.jdbc.@internal.XSNamespace[] arg2, oracle.jdbc.@internal.XSNamespace[][] arg3)
		{
			try
			{
				base.preForAll(methodObject27548, this, new object[]{arg0, arg1, arg2, arg3});
				ProxyConnection self = this;
				java.lang.reflect.Method method = methodObject27548;
				// Unlike the registerSQLType call, this call puts no interface cast on @delegate,
				// so the member is resolved on the field's declared type.
				@delegate.doXSNamespaceOp(arg0, arg1, arg2, arg3);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27548, error);
				return ;
			}
		}
		
		/// <summary>
		/// Builds a TIMESTAMPTZ from a java.sql.Date on the wrapped connection; unlike statements,
		/// the result is not wrapped by proxyFactory and is returned as postForAll gives it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(java.sql.Date arg0)
		{
			try
			{
				base.preForAll(methodObject27680, this, new object[]{arg0});
				// The cast to OracleConnection selects that interface's createTIMESTAMPTZ overload
				// for a Date argument, and the (object) cast matches the parameter type that
				// postForAll takes.
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27680, (object)((OracleConnection)@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27680, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27680, error));
			}
		}
		
		/// <summary>
		/// Reads a long start time from the wrapped connection; the method takes no arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual long getStartTime()
		{
			try
			{
				// With no parameters, the method passes the zeroLengthObjectArray field to the pre
				// hook instead of allocating a new empty array on each call.
				base.preForAll(methodObject27520, this, zeroLengthObjectArray);
				// The long is boxed with Long.valueOf for postForAll and unboxed with longValue,
				// so on both paths the post hook must return a java.lang.Long.
				return ((java.lang.Long)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27520, java.lang.Long.valueOf(@delegate.getStartTime()))).longValue();
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((java.lang.Long)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27520, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27520, error))).longValue();
			}
		}
		
		/// <summary>
		/// Fetches one instance property, as a byte, from the wrapped connection, with the property
		/// selected by arg0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual byte getInstanceProperty(oracle.jdbc.@internal.OracleConnection.InstanceProperty arg0)
		{
			try
			{
				base.preForAll(methodObject27479, this, new object[]{arg0});
				// The sbyte and byte casts around java.lang.Byte keep the eight-bit pattern intact
				// across Java's signed byte: a value of 200 is stored as -56 inside the Byte and
				// comes back out as 200.
				return (byte)(sbyte)((java.lang.Byte)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27479, java.lang.Byte.valueOf((byte)(sbyte)@delegate.getInstanceProperty(arg0)))).byteValue();
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (byte)(sbyte)((java.lang.Byte)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27479, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27479, error))).byteValue();
			}
		}
		
		/// <summary>
		/// Returns a boolean flag from the wrapped connection; it is boxed as java.lang.Boolean for
		/// postForAll and unboxed with booleanValue on both the normal and the error path.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual bool isLobStreamPosStandardCompliant()
		{
			try
			{
				base.preForAll(methodObject27560, this, zeroLengthObjectArray);
				return ((java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27560, java.lang.Boolean.valueOf(@delegate.isLobStreamPosStandardCompliant()))).booleanValue();
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return ((java.lang.Boolean)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27560, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27560, error))).booleanValue();
			}
		}
		
		/// <summary>
		/// Sends six arguments to the wrapped connection in one call; the two ints are boxed for
		/// the pre hook, while the arrays, including the int[] arg5, are passed by reference, so
		/// the caller can see any writes the wrapped call makes to them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void executeLightweightSessionRoundtrip(int arg0, byte[] arg1, oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3, oracle.jdbc.@internal.KeywordValueLong[][] arg4, int[] arg5)
		{
			try
			{
				base.preForAll(methodObject27546, this, new object[]{java.lang.Integer.valueOf(arg0), arg1, arg2, java.lang.Integer.valueOf(arg3), arg4, arg5});
				ProxyConnection self = this;
				java.lang.reflect.Method method = methodObject27546;
				@delegate.executeLightweightSessionRoundtrip(arg0, arg1, arg2, arg3, arg4, arg5);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27546, error);
				return ;
			}
		}
		
		/// <summary>
		/// Returns the XA resource of the wrapped connection; it goes through postForAll but is not
		/// wrapped by proxyFactory, so the caller receives whatever object postForAll returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual javax.transaction.xa.XAResource getXAResource()
		{
			try
			{
				base.preForAll(methodObject27542, this, zeroLengthObjectArray);
				return (javax.transaction.xa.XAResource)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27542, (object)@delegate.getXAResource());
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (javax.transaction.xa.XAResource)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27542, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27542, error));
			}
		}
		
		/// <summary>
		/// Rolls back the wrapped connection to the given savepoint.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void oracleRollback(OracleSavepoint arg0)
		{
			try
			{
				// This is the only method in this part of the class that opens with
				// preForTxnControl instead of preForAll; the post and error hooks it uses are the
				// same as everywhere else.
				base.preForTxnControl(methodObject27569, this, new object[]{arg0});
				ProxyConnection self = this;
				// The call that follows unwraps the savepoint: if arg0 is a _Proxy_, its
				// _getDelegate_() result is passed on, so the wrapped connection gets the
				// underlying savepoint object; any other value, null included, passes through
				// unchanged.
				java.lang.reflect.Method method = methodObject27569;
				((OracleConnection)@delegate).oracleRollback((!(arg0 is _Proxy_)) ? arg0 : ((OracleSavepoint)((_Proxy_)arg0)._getDelegate_()));
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27569, error);
				return ;
			}
		}
		
		/// <summary>
		/// Asks the wrapped connection, through the java.sql.Connection interface, to translate SQL
		/// text, and returns the string that postForAll gives back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual string nativeSQL(string arg0)
		{
			try
			{
				base.preForAll(methodObject27743, this, new object[]{arg0});
				return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27743, (object)((java.sql.Connection)@delegate).nativeSQL(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (string)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27743, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27743, error));
			}
		}
		
		/// <summary>
		/// Opens a proxy session on the wrapped connection with an int and a Properties object;
		/// both go to the pre hook, with the int boxed as an Integer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void openProxySession(int arg0, java.util.Properties arg1)
		{
			try
			{
				base.preForAll(methodObject27585, this, new object[]{java.lang.Integer.valueOf(arg0), arg1});
				ProxyConnection self = this;
				java.lang.reflect.Method method = methodObject27585;
				((OracleConnection)@delegate).openProxySession(arg0, arg1);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27585, error);
				return ;
			}
		}
		
		/// <summary>
		/// String overload of createTIMESTAMPTZ; it differs from the Date overload only in its
		/// argument and in its Method object, methodObject27686.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0)
		{
			try
			{
				base.preForAll(methodObject27686, this, new object[]{arg0});
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27686, (object)((OracleConnection)@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27686, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27686, error));
			}
		}
		
		/// <summary>
		/// Creates a NUMBER from a BigDecimal on the wrapped connection; the argument is not
		/// unwrapped and the result is not proxied.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.NUMBER createNUMBER(java.math.BigDecimal arg0)
		{
			try
			{
				base.preForAll(methodObject27672, this, new object[]{arg0});
				return (oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27672, (object)((OracleConnection)@delegate).createNUMBER(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.NUMBER)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27672, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27672, error));
			}
		}
		
		/// <summary>
		/// Prepares a statement with an int[] of column indexes, as in JDBC; as with the overload
		/// that takes four arguments, proxyForCreateCache wraps the result before postForAll sees
		/// it, and each overload passes its own Method object to every hook.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override java.sql.PreparedStatement prepareStatement(string arg0, int[] arg1)
		{
			try
			{
				base.preForAll(methodObject27730, this, new object[]{arg0, arg1});
				return (java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27730, proxyFactory.proxyForCreateCache((object)((java.sql.Connection)@delegate).prepareStatement(arg0, arg1), this, proxyCache, methodObject27730));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (java.sql.PreparedStatement)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27730, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27730, error));
			}
		}
		
		/// <summary>
		/// Calendar overload of createTIMESTAMPTZ for a string value; arg0 and arg1 are passed to
		/// the pre hook and to the wrapped call in the same order.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0, java.util.Calendar arg1)
		{
			try
			{
				base.preForAll(methodObject27687, this, new object[]{arg0, arg1});
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27687, (object)((OracleConnection)@delegate).createTIMESTAMPTZ(arg0, arg1));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27687, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27687, error));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override java.sql.Struct createStruct(string arg0, object[] arg1)
		{
			try
			{
				base.preForAll(methodObject27715, this, new object[]{arg0, arg1});
				// base.createStruct calls the inherited version without virtual dispatch, so
				// although this class overrides createStruct, the call does not come back into
				// this method.
				return (java.sql.Struct)postForAll(methodObject27715, proxyFactory.proxyForCreateCache((object)base.createStruct(arg0, arg1), this, proxyCache, methodObject27715));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (java.sql.Struct)postForAll(methodObject27715, onErrorForAll(methodObject27715, error));
			}
		}
		
		/// <summary>
		/// Starts the database in the given startup mode through the wrapped connection's
		/// OracleConnection interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual void startup(OracleConnection.DatabaseStartupMode arg0)
		{
			try
			{
				base.preForAll(methodObject27625, this, new object[]{arg0});
				ProxyConnection self = this;
				java.lang.reflect.Method method = methodObject27625;
				((OracleConnection)@delegate).startup(arg0);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)self).postForAll(method);
				return ;
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorVoidForAll(methodObject27625, error);
				return ;
			}
		}
		
		/// <summary>
		/// Creates a CLOB from a byte array on the wrapped connection and returns it without
		/// proxying.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.CLOB createClob(byte[] arg0)
		{
			try
			{
				base.preForAll(methodObject27464, this, new object[]{arg0});
				return (oracle.sql.CLOB)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27464, (object)@delegate.createClob(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.CLOB)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27464, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27464, error));
			}
		}
		
		/// <summary>
		/// Builds an array through the inherited createOracleArray; arg1 is unwrapped if it is a
		/// proxy, and the result is proxied, so the base method sees underlying objects while the
		/// caller sees proxies.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public override java.sql.Array createOracleArray(string arg0, object arg1)
		{
			try
			{
				base.preForAll(methodObject27576, this, new object[]{arg0, arg1});
				// arg1 is checked for _Proxy_ before the call, so a proxy contributes its delegate
				// and any other value, null included, is passed as it is; proxyForCreateCache then
				// wraps the array that the base method returns.
				return (java.sql.Array)postForAll(methodObject27576, proxyFactory.proxyForCreateCache((object)base.createOracleArray(arg0, (!(arg1 is _Proxy_)) ? arg1 : ((object)((_Proxy_)arg1)._getDelegate_())), this, proxyCache, methodObject27576));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (java.sql.Array)postForAll(methodObject27576, onErrorForAll(methodObject27576, error));
			}
		}
		
		/// <summary>
		/// Overload of createTIMESTAMPTZ for an oracle.sql.DATE; like the other overloads, it
		/// returns the wrapped connection's result through postForAll without proxying it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.sql.SQLException"})]
		public virtual oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(oracle.sql.DATE arg0)
		{
			try
			{
				base.preForAll(methodObject27688, this, new object[]{arg0});
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27688, (object)((OracleConnection)@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (java.sql.SQLException e)
			{
				java.sql.SQLException error = global::IKVM.Runtime.ByteCodeHelper.MapException<java.sql.SQLException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				return (oracle.sql.TIMESTAMPTZ)((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).postForAll(methodObject27688, ((oracle.jdbc.replay.driver.NonTxnReplayableConnection)this).onErrorForAll(methodObject27688, error));
			}
		}
	}
}
