// Stand-in for java.util.Date (Java class library, as IKVM maps it): an instant, as milliseconds since
// 1970-01-01T00:00:00Z.
namespace java.util
{
    [global::System.Serializable]
    public partial class Date : java.lang.Object, global::java.lang.Cloneable.__Interface
    {
        private long time;

        /// <summary>The current time.</summary>
        public Date() : this(global::java.lang.System.currentTimeMillis())
        {
        }

        public Date(long date)
        {
            time = date;
        }

        public virtual long getTime()
        {
            return time;
        }

        public virtual void setTime(long time)
        {
            this.time = time;
        }

        /// <summary>Equal to another Date of the same instant (getTime), as in Java.</summary>
        public override bool equals(object obj)
        {
            Date other = obj as Date;
            return other != null && getTime() == other.getTime();
        }

        public override int hashCode()
        {
            long ht = getTime();
            return (int)ht ^ (int)(ht >> 32);
        }

        /// <summary>
        /// The instant of a local date and time in the default zone (the work of Java's deprecated Date(year, month,
        /// date, hrs, min, sec) constructors): year counts from 1900, month from 0, and values out of range carry
        /// over as in Calendar.
        /// </summary>
        internal static long localMillis(int year, int month, int date, int hrs, int min, int sec)
        {
            GregorianCalendar calendar = new GregorianCalendar();
            calendar.set(Calendar.ERA, GregorianCalendar.AD);
            calendar.set(1900 + year, month, date, hrs, min, sec);
            calendar.set(Calendar.MILLISECOND, 0);
            return calendar.getTimeInMillis();
        }

        /// <summary>The local date and time of the instant in the default zone, as Calendar fields.</summary>
        internal static Calendar localFields(long time)
        {
            GregorianCalendar calendar = new GregorianCalendar();
            calendar.setTimeInMillis(time);
            return calendar;
        }
    }
}
