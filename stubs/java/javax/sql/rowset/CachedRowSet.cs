// Stand-in for javax.sql.rowset.CachedRowSet (Java class library, as IKVM maps it): a row set that keeps its rows in
// memory, disconnected from the database, and writes its changes back on acceptChanges. No member is called through
// this interface beyond those of javax.sql.RowSet.
namespace javax.sql.rowset
{
    public partial interface CachedRowSet : global::javax.sql.RowSet
    {
    }
}
