// Stand-in for java.util.TimeZone (Java class library, as IKVM maps it): a time zone with its ID, raw (standard)
// offset and daylight saving time. getTimeZone knows, as Java does: "GMT" and "UTC"; custom IDs "GMT+h", "GMT+hh",
// "GMT+hhmm", "GMT+h:mm", "GMT+hh:mm" (and '-'), hours up to 23, whose ID becomes "GMT+hh:mm"; Java's old
// three-letter IDs (EST, MST, HST fixed; PST and the others as the region they stand for); and the region IDs
// ("Europe/Paris") that this system's time zone data knows (System.TimeZoneInfo). Any other ID gives GMT.
// getDefault is this process's local zone under its region ID when the system gives one.
namespace java.util
{
    [global::System.Serializable]
    public abstract partial class TimeZone : global::java.lang.Object, global::java.lang.Cloneable.__Interface
    {
        private string ID;

        private static TimeZone defaultTimeZone;

        protected TimeZone()
        {
        }

        public virtual string getID()
        {
            return ID;
        }

        public virtual void setID(string id)
        {
            if (id == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            ID = id;
        }

        /// <summary>The standard (not daylight) offset from UTC, in milliseconds.</summary>
        public abstract int getRawOffset();

        /// <summary>Whether the zone has daylight saving time now or in its known future rules.</summary>
        public abstract bool useDaylightTime();

        /// <summary>Whether the instant lies in daylight saving time in this zone.</summary>
        public abstract bool inDaylightTime(Date date);

        /// <summary>The whole offset from UTC (standard plus daylight) at the instant, in milliseconds.</summary>
        public virtual int getOffset(long date)
        {
            if (inDaylightTime(new Date(date)))
            {
                return getRawOffset() + getDSTSavings();
            }
            return getRawOffset();
        }

        /// <summary>
        /// Java's getOffset(era, year, month, day, dayOfWeek, milliseconds): the whole offset from UTC (standard plus
        /// daylight) in milliseconds at the date (era 1 AD or 0 BC, whose year 1 is the year 0; month 0 for January)
        /// and the milliseconds of the day in local standard time. Out-of-range arguments throw
        /// IllegalArgumentException, as in Java; dayOfWeek is checked but not used.
        /// </summary>
        public virtual int getOffset(int era, int year, int month, int day, int dayOfWeek, int milliseconds)
        {
            if (era != GregorianCalendar.AD && era != GregorianCalendar.BC)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal era " + era);
            }
            if (month < Calendar.JANUARY || month > Calendar.DECEMBER)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal month " + month);
            }
            if (day < 1 || day > 31)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal day " + day);
            }
            if (dayOfWeek < Calendar.SUNDAY || dayOfWeek > Calendar.SATURDAY)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal day of week " + dayOfWeek);
            }
            if (milliseconds < 0 || milliseconds >= 86400000)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal millis " + milliseconds);
            }
            long prolepticYear = era == GregorianCalendar.BC ? 1L - year : year;
            long standardLocal = GregorianCalendar.daysFromCivil(prolepticYear, month + 1, day) * 86400000L + milliseconds;
            return getOffset(standardLocal - getRawOffset());
        }

        /// <summary>How much daylight saving time moves the clock, in milliseconds (0 when the zone has none).</summary>
        public virtual int getDSTSavings()
        {
            return useDaylightTime() ? 3600000 : 0;
        }

        /// <summary>
        /// The daylight part of the offset at the instant (0 outside daylight saving time); the standard part is
        /// getOffset less this. Calendar's ZONE_OFFSET and DST_OFFSET come from here.
        /// </summary>
        internal virtual int getDSTOffset(long date)
        {
            return inDaylightTime(new Date(date)) ? getDSTSavings() : 0;
        }

        /// <summary>
        /// The offset to subtract from a local (wall-clock) time, as milliseconds since 1970 read in this zone, to get
        /// the instant: Java's rule for a zone without a transition table, the offset at the local time read as
        /// standard time.
        /// </summary>
        internal virtual int getOffsetFromLocal(long localMillis)
        {
            return getOffset(localMillis - getRawOffset());
        }

        public virtual object clone()
        {
            return MemberwiseClone();
        }

        public static TimeZone getTimeZone(string id)
        {
            if (id == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            return ZoneInfo.forId(id) ?? ZoneInfo.fixedOffset("GMT", 0);
        }

        /// <summary>This process's default zone (a copy: changing it does not change the default).</summary>
        public static TimeZone getDefault()
        {
            return (TimeZone)defaultZone().clone();
        }

        internal static TimeZone defaultZone()
        {
            lock (typeof(TimeZone))
            {
                if (defaultTimeZone == null)
                {
                    defaultTimeZone = ZoneInfo.local();
                }
                return defaultTimeZone;
            }
        }
    }
}
