// Stand-in for java.sql.Time (Java class library, as IKVM maps it): an SQL TIME, a java.util.Date whose text is the
// local time of day in the default zone, "hh:mm:ss".
namespace java.sql
{
    [global::System.Serializable]
    public partial class Time : java.util.Date
    {
        public Time(long time) : base(time)
        {
        }

        /// <summary>Java's deprecated Time(hour, minute, second): that local time on 1 January 1970.</summary>
        public Time(int hour, int minute, int second) : base(localMillis(70, 0, 1, hour, minute, second))
        {
        }

        /// <summary>
        /// The time written "hh:mm:ss" on 1 January 1970 local time, each part read by Integer.parseInt as Java does
        /// (a part that is no number throws NumberFormatException; values out of range carry over). Text without two
        /// colons throws IllegalArgumentException.
        /// </summary>
        public static Time valueOf(string s)
        {
            if (s == null)
            {
                throw new java.lang.IllegalArgumentException();
            }
            int firstColon = s.IndexOf(':');
            int secondColon = s.IndexOf(':', firstColon + 1);
            if (firstColon <= 0 || secondColon <= 0 || secondColon >= s.Length - 1)
            {
                throw new java.lang.IllegalArgumentException();
            }
            int hour = java.lang.Integer.parseInt(s.Substring(0, firstColon));
            int minute = java.lang.Integer.parseInt(s.Substring(firstColon + 1, secondColon - firstColon - 1));
            int second = java.lang.Integer.parseInt(s.Substring(secondColon + 1));
            return new Time(localMillis(70, 0, 1, hour, minute, second));
        }

        /// <summary>The local time of day in the default zone, "hh:mm:ss".</summary>
        public override string toString()
        {
            java.util.Calendar local = localFields(getTime());
            return Timestamp.pad(local.get(java.util.Calendar.HOUR_OF_DAY), 2) + ":" + Timestamp.pad(local.get(java.util.Calendar.MINUTE), 2) + ":" + Timestamp.pad(local.get(java.util.Calendar.SECOND), 2);
        }
    }
}
