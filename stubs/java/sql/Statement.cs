// Stand-in for java.sql.Statement (Java class library, as IKVM maps it): a statement of a Connection.
namespace java.sql
{
    public partial interface Statement : Wrapper, java.lang.AutoCloseable
    {
        /// <summary>Runs the SQL; true when its first result is a result set, false for an update count or none.</summary>
        bool execute(string sql);

        /// <summary>The seconds an execution may take; 0 for no limit.</summary>
        int getQueryTimeout();

        /// <summary>Closes the statement once all its result sets are closed.</summary>
        void closeOnCompletion();

        bool isCloseOnCompletion();
    }
}
