// Stand-in for javax.sql.RowSet (Java class library, as IKVM maps it): a result set that carries its own command and
// connection properties and tells listeners (RowSetListener) of its changes. No member is called through this
// interface beyond those of java.sql.ResultSet.
namespace javax.sql
{
    public partial interface RowSet : global::java.sql.ResultSet
    {
    }
}
