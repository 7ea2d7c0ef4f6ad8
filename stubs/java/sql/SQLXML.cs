// Stand-in for java.sql.SQLXML (Java class library, as IKVM maps it): an SQL XML value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface SQLXML
    {
    }
}
