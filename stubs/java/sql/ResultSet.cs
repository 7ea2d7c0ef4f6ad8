// Stand-in for java.sql.ResultSet (Java class library, as IKVM maps it): the rows of a query, read forward with
// next(); columns are read by label. SQL NULL reads as 0 from getInt and as null from getString/getTimestamp.
namespace java.sql
{
    public partial interface ResultSet : Wrapper, java.lang.AutoCloseable
    {
        bool next();

        int getInt(string columnLabel);

        string getString(string columnLabel);

        Timestamp getTimestamp(string columnLabel);
    }
}
