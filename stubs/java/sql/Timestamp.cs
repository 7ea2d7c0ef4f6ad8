// Stand-in for java.sql.Timestamp (Java class library, as IKVM maps it): the java.util.Date that a JDBC driver hands
// out for an SQL DATE/TIMESTAMP value.
namespace java.sql
{
    public class Timestamp : java.util.Date
    {
        public Timestamp(long time) : base(time)
        {
        }
    }
}
