// Stand-in for java.sql.Statement (Java class library, as IKVM maps it): a statement of a Connection.
namespace java.sql
{
    public partial interface Statement : Wrapper, java.lang.AutoCloseable
    {
    }
}
