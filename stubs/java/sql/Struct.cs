// Stand-in for java.sql.Struct (Java class library, as IKVM maps it): an SQL structured type value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Struct
    {
    }
}
