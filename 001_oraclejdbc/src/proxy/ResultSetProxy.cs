/*
 * Returns the wrapped result set and creator, and replaces the wrapped result set after telling
 * the proxy factory.
 */
namespace oracle.jdbc.proxy
{
    using System.Runtime.CompilerServices;

    using oracle.jdbc.replay.driver;

    public partial class ResultSetProxy : NonTxnReplayableResultSet, OracleResultSet, java.sql.ResultSet, java.sql.Wrapper, java.lang.AutoCloseable, _Proxy_
    {
        protected internal override object getDelegate()
        {
            return @delegate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void setDelegate(object @delegate)
        {
            // Runs before the field is overwritten, so the factory still receives the old delegate
            // alongside the new one.
            proxyFactory.updateDelegate(this, this.@delegate, @delegate);
            // Throws InvalidCastException if the object isn't an OracleResultSet, after the
            // factory has already been told.
            this.@delegate = (OracleResultSet)@delegate;
        }

        protected internal override object getCreator()
        {
            return creator;
        }
    }
}
