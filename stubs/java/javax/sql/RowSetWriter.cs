// Stand-in for javax.sql.RowSetWriter (Java class library, as IKVM maps it): writes a disconnected row set's changes
// back to its data source (the row set's acceptChanges calls it). False tells of a conflict: a row to change was not
// found as the row set read it.
namespace javax.sql
{
    public partial interface RowSetWriter
    {
        bool writeData(RowSetInternal caller);
    }
}
