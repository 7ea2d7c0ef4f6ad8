// Stand-in for java.sql.ResultSet (Java class library, as IKVM maps it): the rows of a query, read forward with
// next(); columns are read by label, or by number from 1 (getObject). SQL NULL reads as 0 from getInt and as null
// from getString/getTimestamp.
namespace java.sql
{
    public partial interface ResultSet : Wrapper, java.lang.AutoCloseable
    {
        bool next();

        int getInt(string columnLabel);

        string getString(string columnLabel);

        Timestamp getTimestamp(string columnLabel);

        /// <summary>The statement that made this result set (null for one made otherwise).</summary>
        Statement getStatement();

        /// <summary>The description of the result's columns.</summary>
        ResultSetMetaData getMetaData();

        /// <summary>The value of the column (numbered from 1) in the current row, as the Java object of its type.</summary>
        object getObject(int columnIndex);
    }
}
