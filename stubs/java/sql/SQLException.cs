// Stand-in for java.sql.SQLException (Java class library, as IKVM maps it): a database access error with its
// SQLState and the vendor's error code.
namespace java.sql
{
    public class SQLException : java.lang.Exception
    {
        private readonly string sqlState;
        private readonly int vendorCode;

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

        public virtual string getSQLState()
        {
            return sqlState;
        }

        public virtual int getErrorCode()
        {
            return vendorCode;
        }
    }
}
