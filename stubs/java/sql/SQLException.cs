// Stand-in for java.sql.SQLException (Java class library, as IKVM maps it): a database access error with its
// SQLState, the vendor's error code and, as in Java, a chain of further exceptions (setNextException).
namespace java.sql
{
    [global::System.Serializable]
    public partial class SQLException : java.lang.Exception
    {
        private readonly string sqlState;
        private readonly int vendorCode;
        private SQLException next;

        public SQLException()
        {
        }

        public SQLException(string reason) : base(reason)
        {
        }

        public SQLException(string reason, string sqlState) : base(reason)
        {
            this.sqlState = sqlState;
        }

        public SQLException(string reason, string sqlState, int vendorCode) : base(reason)
        {
            this.sqlState = sqlState;
            this.vendorCode = vendorCode;
        }

        public SQLException(string reason, global::System.Exception cause) : base(reason, cause)
        {
        }

        public SQLException(string reason, string sqlState, global::System.Exception cause) : base(reason, cause)
        {
            this.sqlState = sqlState;
        }

        public SQLException(string reason, string sqlState, int vendorCode, global::System.Exception cause) : base(reason, cause)
        {
            this.sqlState = sqlState;
            this.vendorCode = vendorCode;
        }

        public SQLException(global::System.Exception cause) : base(cause)
        {
        }

        protected SQLException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public virtual string getSQLState()
        {
            return sqlState;
        }

        public virtual int getErrorCode()
        {
            return vendorCode;
        }

        /// <summary>The exception chained after this one, or null.</summary>
        public virtual SQLException getNextException()
        {
            return next;
        }

        /// <summary>Adds the exception at the end of the chain.</summary>
        public virtual void setNextException(SQLException ex)
        {
            lock (this)
            {
                SQLException current = this;
                while (current.next != null)
                {
                    current = current.next;
                }
                current.next = ex;
            }
        }

        /// <summary>IKVM's helper that runs in the static constructor of a converted subclass; nothing to do here.</summary>
        public static void __n3f1040d18b54b1c2cd1e4b5e()
        {
        }
    }
}
