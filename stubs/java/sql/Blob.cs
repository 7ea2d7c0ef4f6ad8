// Stand-in for java.sql.Blob (Java class library, as IKVM maps it): an SQL BLOB value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Blob
    {
    }
}
