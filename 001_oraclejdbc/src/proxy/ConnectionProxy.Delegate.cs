/*
 * Holds the Oracle connection that this proxy forwards to, and returns it and the creator on
 * request. Replacing the target first passes the old and new targets to the proxy factory, then
 * stores the new one.
 */
using ikvm.@internal;
using ikvm.@lang;

using IKVM.Attributes;

using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace oracle.jdbc.proxy
{
    public partial class ConnectionProxy : oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, global::oracle.jdbc.proxy._Proxy_
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object ResolveDelegate()
        {
            return _getDelegate_();
        }

        protected internal override object getDelegate()
        {
            return @delegate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void setDelegate(object @delegate)
        {
            // The factory is called while the field still holds the old delegate, so it receives
            // both the outgoing and incoming targets.
            proxyFactory.updateDelegate(this, this.@delegate, @delegate);
            global::oracle.jdbc.OracleConnection connection = null;
            // A null argument clears the delegate. Any other object that is not an
            // OracleConnection throws IncompatibleClassChangeError before the field is assigned.
            if (@delegate != null)
            {
                connection = @delegate as global::oracle.jdbc.OracleConnection;
                if (connection == null)
                {
                    throw new java.lang.IncompatibleClassChangeError();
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
