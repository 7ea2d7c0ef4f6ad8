// Stand-in for java.sql.SQLRecoverableException (Java class library, as IKVM maps it): a failure after which the
// operation may succeed on a new connection (the replay layer replays its calls then).
namespace java.sql
{
    [global::System.Serializable]
    public partial class SQLRecoverableException : SQLException
    {
        public SQLRecoverableException()
        {
        }

        public SQLRecoverableException(string reason) : base(reason)
        {
        }

        public SQLRecoverableException(string reason, string sqlState) : base(reason, sqlState)
        {
        }

        public SQLRecoverableException(string reason, string sqlState, int vendorCode) : base(reason, sqlState, vendorCode)
        {
        }

        public SQLRecoverableException(string reason, global::System.Exception cause) : base(reason, cause)
        {
        }

        public SQLRecoverableException(string reason, string sqlState, int vendorCode, global::System.Exception cause) : base(reason, sqlState, vendorCode, cause)
        {
        }

        protected SQLRecoverableException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
