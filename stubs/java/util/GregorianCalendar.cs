// Stand-in for java.util.GregorianCalendar (Java class library, as IKVM maps it): the Gregorian calendar with Java's
// field rules, over the zone's offsets (TimeZone). The Gregorian rules run back without end (Java switches to the
// Julian calendar before 15 October 1582; this stand-in does not). Years before 1 are read as ERA BC with YEAR
// 1 - year, as in Java. Weeks start on Sunday and the first week of a year or month is the one with its first day
// (Java's defaults for the US locale).
namespace java.util
{
    [global::System.Serializable]
    public partial class GregorianCalendar : Calendar
    {
        public const int BC = 0;

        public const int AD = 1;

        private const long OneDay = 86400000L;

        // Java's "fixed date" (day 1 is 1 January of year 1) of 1 January 1970.
        private const long EpochOffset = 719163L;

        private const int FirstDayOfWeek = SUNDAY;

        private const int MinimalDaysInFirstWeek = 1;

        /// <summary>The current time in the default zone.</summary>
        public GregorianCalendar() : this(TimeZone.getDefault())
        {
        }

        /// <summary>The current time in the given zone.</summary>
        public GregorianCalendar(TimeZone zone) : base(zone)
        {
            setTimeInMillis(global::java.lang.System.currentTimeMillis());
        }

        /// <summary>
        /// Adds the amount as Java does. YEAR and MONTH change the field and keep the day of the month where the new
        /// month has it (else its last day); day and week fields move the date and keep the wall-clock time;
        /// HOUR_OF_DAY, HOUR, MINUTE, SECOND and MILLISECOND move the instant by that much time (so across a daylight
        /// saving change the wall clock moves by an hour more or less). ZONE_OFFSET and DST_OFFSET can't be added to.
        /// </summary>
        public override void add(int field, int amount)
        {
            if (amount == 0)
            {
                return;
            }
            if (field < 0 || field >= ZONE_OFFSET)
            {
                throw new global::java.lang.IllegalArgumentException();
            }
            complete();
            if (field == YEAR)
            {
                setYear(fields[YEAR], amount);
                pinDayOfMonth();
            }
            else if (field == MONTH)
            {
                int month = fields[MONTH] + amount;
                int yearAmount = month >= 0 ? month / 12 : (month + 1) / 12 - 1;
                if (yearAmount != 0)
                {
                    setYear(fields[YEAR], yearAmount);
                }
                set(MONTH, floorMod(month, 12));
                pinDayOfMonth();
            }
            else if (field == ERA)
            {
                int era = fields[ERA] + amount;
                set(ERA, era < BC ? BC : era > AD ? AD : era);
            }
            else
            {
                long delta = amount;
                long timeOfDay = 0;
                switch (field)
                {
                    case HOUR:
                    case HOUR_OF_DAY:
                        delta *= 60 * 60 * 1000;
                        break;
                    case MINUTE:
                        delta *= 60 * 1000;
                        break;
                    case SECOND:
                        delta *= 1000;
                        break;
                    case WEEK_OF_YEAR:
                    case WEEK_OF_MONTH:
                    case DAY_OF_WEEK_IN_MONTH:
                        delta *= 7;
                        break;
                    case AM_PM:
                        delta = amount / 2;
                        timeOfDay = 12 * (amount % 2);
                        break;
                }
                if (field >= HOUR)
                {
                    setTimeInMillis(time + delta);
                    return;
                }

                // A date field: move the local date and keep the local time.
                long fixedDate = currentFixedDate();
                timeOfDay += fields[HOUR_OF_DAY];
                timeOfDay = timeOfDay * 60 + fields[MINUTE];
                timeOfDay = timeOfDay * 60 + fields[SECOND];
                timeOfDay = timeOfDay * 1000 + fields[MILLISECOND];
                if (timeOfDay >= OneDay)
                {
                    fixedDate++;
                    timeOfDay -= OneDay;
                }
                else if (timeOfDay < 0)
                {
                    fixedDate--;
                    timeOfDay += OneDay;
                }
                fixedDate += delta;
                int zoneOffset = fields[ZONE_OFFSET] + fields[DST_OFFSET];
                setTimeInMillis((fixedDate - EpochOffset) * OneDay + timeOfDay - zoneOffset);
                zoneOffset -= fields[ZONE_OFFSET] + fields[DST_OFFSET];
                if (zoneOffset != 0)
                {
                    setTimeInMillis(time + zoneOffset);
                    if (currentFixedDate() != fixedDate)
                    {
                        setTimeInMillis(time - zoneOffset);
                    }
                }
            }
        }

        /// <summary>Sets YEAR (and ERA) to the year amount years after the given one of the current era.</summary>
        private void setYear(int year, int amount)
        {
            if (fields[ERA] == AD)
            {
                year += amount;
                if (year > 0)
                {
                    set(YEAR, year);
                }
                else
                {
                    set(YEAR, 1 - year);
                    set(ERA, BC);
                }
            }
            else
            {
                year -= amount;
                if (year > 0)
                {
                    set(YEAR, year);
                }
                else
                {
                    set(YEAR, 1 - year);
                    set(ERA, AD);
                }
            }
        }

        /// <summary>Brings DAY_OF_MONTH back to the last day of the month when the month is shorter.</summary>
        private void pinDayOfMonth()
        {
            int year = fields[ERA] == BC ? 1 - fields[YEAR] : fields[YEAR];
            int length = monthLength(year + floorDiv(fields[MONTH], 12), floorMod(fields[MONTH], 12));
            if (fields[DAY_OF_MONTH] > length)
            {
                set(DAY_OF_MONTH, length);
            }
        }

        /// <summary>The local date as Java's fixed date (day 1 is 1 January of year 1).</summary>
        private long currentFixedDate()
        {
            return floorDiv(time + fields[ZONE_OFFSET] + fields[DST_OFFSET], OneDay) + EpochOffset;
        }

        internal override void computeFields()
        {
            TimeZone zone = getTimeZone();
            int offset = zone.getOffset(time);
            int dstOffset = zone.getDSTOffset(time);
            long local = time + offset;
            long days = floorDiv(local, OneDay);
            int millisOfDay = (int)(local - days * OneDay);

            long year;
            int month;
            int day;
            civilFromDays(days, out year, out month, out day);
            long jan1 = daysFromCivil(year, 1, 1);
            long fixedDate = days + EpochOffset;

            fields[ERA] = year > 0 ? AD : BC;
            fields[YEAR] = (int)(year > 0 ? year : 1 - year);
            fields[MONTH] = month - 1;
            fields[DAY_OF_MONTH] = day;
            fields[DAY_OF_YEAR] = (int)(days - jan1) + 1;
            fields[DAY_OF_WEEK] = dayOfWeek(fixedDate);
            fields[DAY_OF_WEEK_IN_MONTH] = (day - 1) / 7 + 1;
            fields[WEEK_OF_MONTH] = weekNumber(fixedDate - day + 1, fixedDate);
            fields[WEEK_OF_YEAR] = weekOfYear(jan1 + EpochOffset, fixedDate, year);
            fields[HOUR_OF_DAY] = millisOfDay / 3600000;
            fields[AM_PM] = fields[HOUR_OF_DAY] / 12;
            fields[HOUR] = fields[HOUR_OF_DAY] % 12;
            fields[MINUTE] = millisOfDay / 60000 % 60;
            fields[SECOND] = millisOfDay / 1000 % 60;
            fields[MILLISECOND] = millisOfDay % 1000;
            fields[ZONE_OFFSET] = offset - dstOffset;
            fields[DST_OFFSET] = dstOffset;
            setFieldsComputed();
        }

        internal override void computeTime()
        {
            long year = stamp[YEAR] > 0 ? fields[YEAR] : 1970;
            if (stamp[ERA] > 0 && fields[ERA] == BC)
            {
                year = 1 - year;
            }
            long month = stamp[MONTH] > 0 ? fields[MONTH] : JANUARY;
            year += floorDiv(month, 12);
            month = floorMod(month, 12);

            long days;
            if (stamp[DAY_OF_YEAR] > COMPUTED && stamp[DAY_OF_YEAR] > stamp[MONTH] && stamp[DAY_OF_YEAR] > stamp[DAY_OF_MONTH])
            {
                days = daysFromCivil(year, 1, 1) + fields[DAY_OF_YEAR] - 1;
            }
            else
            {
                days = daysFromCivil(year, (int)month + 1, 1) + (stamp[DAY_OF_MONTH] > 0 ? fields[DAY_OF_MONTH] : 1) - 1;
            }

            long hourOfDay;
            int hourStamp = global::System.Math.Max(stamp[HOUR], stamp[AM_PM]);
            if (hourStamp > COMPUTED && hourStamp > stamp[HOUR_OF_DAY])
            {
                hourOfDay = (stamp[HOUR] > 0 ? fields[HOUR] : 0) + 12L * (stamp[AM_PM] > 0 ? fields[AM_PM] : AM);
            }
            else
            {
                hourOfDay = stamp[HOUR_OF_DAY] > 0 ? fields[HOUR_OF_DAY] : 0;
            }
            long millis = hourOfDay;
            millis = millis * 60 + (stamp[MINUTE] > 0 ? fields[MINUTE] : 0);
            millis = millis * 60 + (stamp[SECOND] > 0 ? fields[SECOND] : 0);
            millis = millis * 1000 + (stamp[MILLISECOND] > 0 ? fields[MILLISECOND] : 0);
            long local = days * OneDay + millis;

            // The zone's offsets at that wall-clock time, unless ZONE_OFFSET or DST_OFFSET were set.
            TimeZone zone = getTimeZone();
            int wallOffset = zone.getOffsetFromLocal(local);
            int dstOffset = zone.getDSTOffset(local - wallOffset);
            int zoneOffset = wallOffset - dstOffset;
            if (stamp[ZONE_OFFSET] > COMPUTED)
            {
                zoneOffset = fields[ZONE_OFFSET];
            }
            if (stamp[DST_OFFSET] > COMPUTED)
            {
                dstOffset = fields[DST_OFFSET];
            }
            time = local - zoneOffset - dstOffset;
            areFieldsSet = false;
        }

        /// <summary>Java's week number of fixedDate in the period that starts on fixedDay1 (0 for days before week 1).</summary>
        private static int weekNumber(long fixedDay1, long fixedDate)
        {
            long firstWeekStart = dayOfWeekOnOrBefore(fixedDay1 + 6, FirstDayOfWeek);
            if (firstWeekStart - fixedDay1 >= MinimalDaysInFirstWeek)
            {
                firstWeekStart -= 7;
            }
            return (int)floorDiv(fixedDate - firstWeekStart, 7) + 1;
        }

        /// <summary>WEEK_OF_YEAR as Java reckons it: days before week 1 belong to the last week of the year before, the
        /// last days of a year to week 1 of the next when that week starts in this year.</summary>
        private static int weekOfYear(long fixedJan1, long fixedDate, long year)
        {
            int week = weekNumber(fixedJan1, fixedDate);
            if (week == 0)
            {
                long previousJan1 = fixedJan1 - (isLeapYear(year - 1) ? 366 : 365);
                return weekNumber(previousJan1, fixedJan1 - 1);
            }
            if (week >= 52)
            {
                long nextJan1 = fixedJan1 + (isLeapYear(year) ? 366 : 365);
                long nextWeekStart = dayOfWeekOnOrBefore(nextJan1 + 6, FirstDayOfWeek);
                if (nextWeekStart - nextJan1 >= MinimalDaysInFirstWeek && fixedDate >= nextWeekStart - 7)
                {
                    return 1;
                }
            }
            return week;
        }

        /// <summary>SUNDAY (1) to SATURDAY (7) of a fixed date.</summary>
        private static int dayOfWeek(long fixedDate)
        {
            return (int)floorMod(fixedDate, 7) + SUNDAY;
        }

        private static long dayOfWeekOnOrBefore(long fixedDate, int dayOfWeek)
        {
            return fixedDate - floorMod(fixedDate - (dayOfWeek - 1), 7);
        }

        internal static bool isLeapYear(long year)
        {
            return floorMod(year, 4) == 0 && (floorMod(year, 100) != 0 || floorMod(year, 400) == 0);
        }

        /// <summary>The number of days of the month (0 for January) in the year.</summary>
        private static int monthLength(long year, int month)
        {
            switch (month)
            {
                case FEBRUARY:
                    return isLeapYear(year) ? 29 : 28;
                case APRIL:
                case JUNE:
                case SEPTEMBER:
                case NOVEMBER:
                    return 30;
                default:
                    return 31;
            }
        }

        /// <summary>Days since 1970-01-01 of a Gregorian date (month 1 to 12; the year may be 0 or negative).</summary>
        internal static long daysFromCivil(long year, int month, int day)
        {
            year -= month <= 2 ? 1 : 0;
            long era = floorDiv(year, 400);
            long yearOfEra = year - era * 400;
            long dayOfYear = (153 * (month + (month > 2 ? -3 : 9)) + 2) / 5 + day - 1;
            long dayOfEra = yearOfEra * 365 + yearOfEra / 4 - yearOfEra / 100 + dayOfYear;
            return era * 146097 + dayOfEra - 719468;
        }

        /// <summary>The Gregorian date (month 1 to 12) of a day counted from 1970-01-01.</summary>
        internal static void civilFromDays(long days, out long year, out int month, out int day)
        {
            days += 719468;
            long era = floorDiv(days, 146097);
            long dayOfEra = days - era * 146097;
            long yearOfEra = (dayOfEra - dayOfEra / 1460 + dayOfEra / 36524 - dayOfEra / 146096) / 365;
            long dayOfYear = dayOfEra - (365 * yearOfEra + yearOfEra / 4 - yearOfEra / 100);
            long mp = (5 * dayOfYear + 2) / 153;
            day = (int)(dayOfYear - (153 * mp + 2) / 5 + 1);
            month = (int)(mp < 10 ? mp + 3 : mp - 9);
            year = yearOfEra + era * 400 + (month <= 2 ? 1 : 0);
        }

        internal static long floorDiv(long x, long y)
        {
            long q = x / y;
            return (x % y != 0 && (x < 0) != (y < 0)) ? q - 1 : q;
        }

        internal static long floorMod(long x, long y)
        {
            return x - floorDiv(x, y) * y;
        }

        private static int floorMod(int x, int y)
        {
            return (int)floorMod((long)x, y);
        }

        private static int floorDiv(int x, int y)
        {
            return (int)floorDiv((long)x, y);
        }
    }
}
