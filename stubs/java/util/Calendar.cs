// Stand-in for java.util.Calendar (Java class library, as IKVM maps it): an instant (milliseconds since 1970 UTC) read
// as calendar fields in a time zone, with Java's lenient rules. As in Java, set() only records a field; the instant
// is worked out from the fields (out-of-range values carry over: month 12 is January of the next year, day 0 the last
// day of the month before) at the next get, getTime or add, after which every field is recomputed. When the date is
// worked out, DAY_OF_YEAR wins over MONTH and DAY_OF_MONTH if it was set after both, HOUR with AM_PM wins over
// HOUR_OF_DAY if set after it; WEEK_OF_YEAR, WEEK_OF_MONTH, DAY_OF_WEEK and DAY_OF_WEEK_IN_MONTH are read but not
// used to work out a date. getInstance() gives a GregorianCalendar in the default zone at the current time.
namespace java.util
{
    [global::System.Serializable]
    public abstract partial class Calendar : global::java.lang.Object, global::java.lang.Cloneable.__Interface
    {
        public const int ERA = 0;
        public const int YEAR = 1;
        public const int MONTH = 2;
        public const int WEEK_OF_YEAR = 3;
        public const int WEEK_OF_MONTH = 4;
        public const int DATE = 5;
        public const int DAY_OF_MONTH = 5;
        public const int DAY_OF_YEAR = 6;
        public const int DAY_OF_WEEK = 7;
        public const int DAY_OF_WEEK_IN_MONTH = 8;
        public const int AM_PM = 9;
        public const int HOUR = 10;
        public const int HOUR_OF_DAY = 11;
        public const int MINUTE = 12;
        public const int SECOND = 13;
        public const int MILLISECOND = 14;
        public const int ZONE_OFFSET = 15;
        public const int DST_OFFSET = 16;
        public const int FIELD_COUNT = 17;

        public const int SUNDAY = 1;
        public const int MONDAY = 2;
        public const int TUESDAY = 3;
        public const int WEDNESDAY = 4;
        public const int THURSDAY = 5;
        public const int FRIDAY = 6;
        public const int SATURDAY = 7;

        public const int JANUARY = 0;
        public const int FEBRUARY = 1;
        public const int MARCH = 2;
        public const int APRIL = 3;
        public const int MAY = 4;
        public const int JUNE = 5;
        public const int JULY = 6;
        public const int AUGUST = 7;
        public const int SEPTEMBER = 8;
        public const int OCTOBER = 9;
        public const int NOVEMBER = 10;
        public const int DECEMBER = 11;

        public const int AM = 0;
        public const int PM = 1;

        // The stamp of a field that was computed rather than set.
        internal const int COMPUTED = 1;

        internal int[] fields = new int[FIELD_COUNT];

        // 0: unset; COMPUTED; or the order in which set() was called (from 2 on).
        internal int[] stamp = new int[FIELD_COUNT];

        internal long time;

        internal bool isTimeSet;

        internal bool areFieldsSet;

        private int nextStamp = COMPUTED + 1;

        private TimeZone zone;

        protected Calendar(TimeZone zone)
        {
            this.zone = zone;
        }

        public static Calendar getInstance()
        {
            return new GregorianCalendar();
        }

        public static Calendar getInstance(TimeZone zone)
        {
            return new GregorianCalendar(zone);
        }

        /// <summary>Works out the instant from the fields.</summary>
        internal abstract void computeTime();

        /// <summary>Works out every field from the instant.</summary>
        internal abstract void computeFields();

        /// <summary>The field's value, after working out the instant and the fields as needed.</summary>
        public virtual int get(int field)
        {
            complete();
            return fields[field];
        }

        /// <summary>Records the field's value; it takes effect at the next get, getTime or add.</summary>
        public virtual void set(int field, int value)
        {
            if (isTimeSet && !areFieldsSet)
            {
                computeFields();
            }
            fields[field] = value;
            stamp[field] = nextStamp++;
            isTimeSet = false;
            areFieldsSet = false;
        }

        public void set(int year, int month, int date)
        {
            set(YEAR, year);
            set(MONTH, month);
            set(DATE, date);
        }

        public void set(int year, int month, int date, int hourOfDay, int minute, int second)
        {
            set(year, month, date);
            set(HOUR_OF_DAY, hourOfDay);
            set(MINUTE, minute);
            set(SECOND, second);
        }

        /// <summary>Adds the amount to the field by Java's calendar rules (see GregorianCalendar.add).</summary>
        public abstract void add(int field, int amount);

        public Date getTime()
        {
            return new Date(getTimeInMillis());
        }

        public void setTime(Date date)
        {
            setTimeInMillis(date.getTime());
        }

        public virtual long getTimeInMillis()
        {
            if (!isTimeSet)
            {
                updateTime();
            }
            return time;
        }

        public virtual void setTimeInMillis(long millis)
        {
            time = millis;
            isTimeSet = true;
            computeFields();
            areFieldsSet = true;
        }

        public virtual TimeZone getTimeZone()
        {
            return zone;
        }

        /// <summary>A copy with its own fields and its own copy of the zone.</summary>
        public virtual object clone()
        {
            Calendar other = (Calendar)MemberwiseClone();
            other.fields = (int[])fields.Clone();
            other.stamp = (int[])stamp.Clone();
            other.zone = (TimeZone)zone.clone();
            return other;
        }

        internal void complete()
        {
            if (!isTimeSet)
            {
                updateTime();
            }
            if (!areFieldsSet)
            {
                computeFields();
                areFieldsSet = true;
            }
        }

        private void updateTime()
        {
            computeTime();
            isTimeSet = true;
        }

        /// <summary>Marks every field as computed (after computeFields).</summary>
        internal void setFieldsComputed()
        {
            for (int i = 0; i < FIELD_COUNT; i++)
            {
                stamp[i] = COMPUTED;
            }
        }

    }
}
