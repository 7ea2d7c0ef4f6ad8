// Stand-in for java.util.Date (Java class library, as IKVM maps it): an instant, as milliseconds since
// 1970-01-01T00:00:00Z.
namespace java.util
{
    public class Date : java.lang.Object
    {
        private readonly long time;

        public Date(long date)
        {
            time = date;
        }

        public virtual long getTime()
        {
            return time;
        }
    }
}
