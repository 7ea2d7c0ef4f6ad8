// Stand-in for javax.sql.rowset.spi.SyncProviderException (Java class library, as IKVM maps it): the error of writing a
// disconnected row set's changes back (CachedRowSet.acceptChanges). Java attaches the SQLException that stopped the
// write with initCause; here the constructor takes it.
namespace javax.sql.rowset.spi
{
    [global::System.Serializable]
    public partial class SyncProviderException : global::java.sql.SQLException
    {
        public SyncProviderException()
        {
        }

        public SyncProviderException(string msg) : base(msg)
        {
        }

        public SyncProviderException(string msg, global::System.Exception cause) : base(msg, cause)
        {
        }
    }
}
