// Stand-in for java.sql.Ref (Java class library, as IKVM maps it): an SQL REF value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Ref
    {
    }
}
