// Stand-in for javax.sql.DataSource (Java class library, as IKVM maps it): a factory of connections to the database it
// describes, the alternative to java.sql.DriverManager.
namespace javax.sql
{
    public partial interface DataSource : CommonDataSource
    {
        /// <summary>A connection as the data source's own user.</summary>
        global::java.sql.Connection getConnection();

        /// <summary>A connection as the given user.</summary>
        global::java.sql.Connection getConnection(string username, string password);
    }
}
