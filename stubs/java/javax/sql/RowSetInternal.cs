// Stand-in for javax.sql.RowSetInternal (Java class library, as IKVM maps it): what a row set shows its reader and
// writer (RowSetReader, RowSetWriter). Only the members that the readers and writers call through it are declared.
namespace javax.sql
{
    public partial interface RowSetInternal
    {
        /// <summary>The parameters set for the row set's command, in parameter order.</summary>
        object[] getParams();

        /// <summary>The connection the row set reads and writes through.</summary>
        global::java.sql.Connection getConnection();
    }
}
