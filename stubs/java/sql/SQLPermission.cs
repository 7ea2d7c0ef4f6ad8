// Stand-in for java.sql.SQLPermission (Java class library, as IKVM maps it): the right to a JDBC operation that a
// SecurityManager checks, such as "callAbort" for Connection.abort.
namespace java.sql
{
    public sealed partial class SQLPermission : global::java.security.Permission
    {
        public SQLPermission(string name) : base(name)
        {
        }
    }
}
