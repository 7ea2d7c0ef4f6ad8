// Stand-in for javax.sql.RowSetMetaData (Java class library, as IKVM maps it): the description of a row set's columns,
// a java.sql.ResultSetMetaData that the row set fills itself. No member is called through it beyond those of
// java.sql.ResultSetMetaData.
namespace javax.sql
{
    public partial interface RowSetMetaData : global::java.sql.ResultSetMetaData
    {
    }
}
