// Stand-in for java.sql.Array (Java class library, as IKVM maps it): an SQL ARRAY value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Array
    {
    }
}
