// Stand-in for java.sql.ResultSetMetaData (Java class library, as IKVM maps it): the description of a result's
// columns. The converted classes that implement it hold its methods (getColumnCount, getColumnName, ...); only the
// members that the converted code calls through this interface are declared.
namespace java.sql
{
    public partial interface ResultSetMetaData : Wrapper
    {
    }
}
