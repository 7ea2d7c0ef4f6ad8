// Stand-in for java.sql.DatabaseMetaData (Java class library, as IKVM maps it): what a database and its driver
// offer. Only the members that the converted code calls through this interface are declared.
namespace java.sql
{
    public partial interface DatabaseMetaData : Wrapper
    {
    }
}
