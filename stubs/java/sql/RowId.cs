// Stand-in for java.sql.RowId (Java class library, as IKVM maps it): an SQL ROWID value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface RowId
    {
    }
}
