/*
 * Provides the delegate accessors: getDelegate and getCreator return the stored fields, and
 * setDelegate reports the swap to proxyFactory before storing the new connection.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.OracleConnection, global::java.sql.Connection, global::java.sql.Wrapper, global::java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object InvokeGetDelegate()
		{
			return _getDelegate_();
		}

		protected internal override object getDelegate()
		{
			return @delegate;
		}

		/// <summary>
		/// updateDelegate is called with the old and new delegate before any check. A null argument
		/// clears the field. A non-null object that is not an internal OracleConnection throws
		/// IncompatibleClassChangeError after updateDelegate has run, leaving the field unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void setDelegate(object @delegate)
		{
			proxyFactory.updateDelegate(this, this.@delegate, @delegate);
			global::oracle.jdbc.@internal.OracleConnection connection = null;
			if (@delegate != null)
			{
				connection = @delegate as global::oracle.jdbc.@internal.OracleConnection;
				if (connection == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			this.@delegate = connection;
		}

		protected internal override object getCreator()
		{
			return creator;
		}
	}
}
