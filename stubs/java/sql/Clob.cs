// Stand-in for java.sql.Clob (Java class library, as IKVM maps it): an SQL CLOB value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Clob
    {
    }
}
