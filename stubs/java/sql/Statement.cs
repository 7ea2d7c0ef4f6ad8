// Stand-in for java.sql.Statement (Java class library, as IKVM maps it): a statement of a Connection.
namespace java.sql
{
    public partial interface Statement : Wrapper, java.lang.AutoCloseable
    {
        /// <summary>Runs the SQL; true when its first result is a result set, false for an update count or none.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool execute(string sql);

        /// <summary>The seconds an execution may take; 0 for no limit.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getQueryTimeout();

        /// <summary>Closes the statement once all its result sets are closed.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void closeOnCompletion();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool isCloseOnCompletion();

        /// <summary>The connection that made the statement.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        Connection getConnection();
    }
}
