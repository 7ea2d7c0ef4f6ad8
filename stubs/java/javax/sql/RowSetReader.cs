// Stand-in for javax.sql.RowSetReader (Java class library, as IKVM maps it): fills a disconnected row set from its
// data source (the row set's execute calls it).
namespace javax.sql
{
    public partial interface RowSetReader
    {
        void readData(RowSetInternal caller);
    }
}
