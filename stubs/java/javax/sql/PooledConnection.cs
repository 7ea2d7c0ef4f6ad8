// Stand-in for javax.sql.PooledConnection (Java class library, as IKVM maps it): a physical connection that a
// connection pool keeps and hands out.
namespace javax.sql
{
    public partial interface PooledConnection
    {
    }
}
