// Stand-in for javax.sql.rowset.Joinable (Java class library, as IKVM maps it): a row set whose match columns a JOIN of
// row sets can use. No member is called through this interface.
namespace javax.sql.rowset
{
    public partial interface Joinable
    {
    }
}
