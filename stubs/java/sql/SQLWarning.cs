// Stand-in for java.sql.SQLWarning (Java class library, as IKVM maps it): a warning about a database operation, kept
// on the connection, statement or result set that raised it; warnings form a chain (setNextWarning), which is the
// SQLException chain.
namespace java.sql
{
    [global::System.Serializable]
    public partial class SQLWarning : SQLException
    {
        public SQLWarning()
        {
        }

        public SQLWarning(string reason) : base(reason)
        {
        }

        public SQLWarning(string reason, string sqlState) : base(reason, sqlState)
        {
        }

        public SQLWarning(string reason, string sqlState, int vendorCode) : base(reason, sqlState, vendorCode)
        {
        }

        protected SQLWarning(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The warning chained after this one, or null.</summary>
        public virtual SQLWarning getNextWarning()
        {
            return getNextException() as SQLWarning;
        }

        /// <summary>Adds the warning at the end of the chain.</summary>
        public virtual void setNextWarning(SQLWarning w)
        {
            setNextException(w);
        }
    }
}
