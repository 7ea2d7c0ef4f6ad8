// Stand-in for javax.sql.ConnectionPoolDataSource (Java class library, as IKVM maps it): a factory of pooled
// connections (PooledConnection) for a connection pool.
namespace javax.sql
{
    public partial interface ConnectionPoolDataSource : CommonDataSource
    {
    }
}
