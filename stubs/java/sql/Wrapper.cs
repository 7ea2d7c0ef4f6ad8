// Stand-in for java.sql.Wrapper (Java class library, as IKVM maps it): a JDBC object that may wrap another (unwrap, isWrapperFor). Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Wrapper
    {
    }
}
