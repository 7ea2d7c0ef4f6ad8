// Stand-in for java.sql.Connection (Java class library, as IKVM maps it): a session with a database.
namespace java.sql
{
    public partial interface Connection : Wrapper, java.lang.AutoCloseable
    {
        /// <summary>A statement for SQL with ? parameters.</summary>
        PreparedStatement prepareStatement(string sql);

        /// <summary>Makes the changes of the current transaction permanent.</summary>
        void commit();
    }
}
