// Part of the stand-in for java.util: the TimeZone that TimeZone.getTimeZone and getDefault hand out (Java's
// sun.util.calendar.ZoneInfo), either a fixed offset without daylight saving time or a region zone over
// System.TimeZoneInfo. Instants outside .NET's DateTime range (years 1 to 9999) take the raw offset.
using global::System.Collections.Generic;
using global::System.Globalization;

namespace java.util
{
    [global::System.Serializable]
    internal sealed class ZoneInfo : TimeZone
    {
        private const long TicksAt1970 = 621355968000000000L;

        private const long MinMillis = -62135596800000L + 86400000L;

        private const long MaxMillis = 253402300799999L - 86400000L;

        // Java's old three-letter IDs (the table java.time.ZoneId.SHORT_IDS publishes); EST, MST and HST are fixed.
        private static readonly Dictionary<string, string> ShortIds = new Dictionary<string, string>
        {
            { "ACT", "Australia/Darwin" }, { "AET", "Australia/Sydney" }, { "AGT", "America/Argentina/Buenos_Aires" },
            { "ART", "Africa/Cairo" }, { "AST", "America/Anchorage" }, { "BET", "America/Sao_Paulo" },
            { "BST", "Asia/Dhaka" }, { "CAT", "Africa/Harare" }, { "CNT", "America/St_Johns" },
            { "CST", "America/Chicago" }, { "CTT", "Asia/Shanghai" }, { "EAT", "Africa/Addis_Ababa" },
            { "ECT", "Europe/Paris" }, { "IET", "America/Indiana/Indianapolis" }, { "IST", "Asia/Kolkata" },
            { "JST", "Asia/Tokyo" }, { "MIT", "Pacific/Apia" }, { "NET", "Asia/Yerevan" },
            { "NST", "Pacific/Auckland" }, { "PLT", "Asia/Karachi" }, { "PNT", "America/Phoenix" },
            { "PRT", "America/Puerto_Rico" }, { "PST", "America/Los_Angeles" }, { "SST", "Pacific/Guadalcanal" },
            { "VST", "Asia/Ho_Chi_Minh" },
        };

        private static readonly Dictionary<string, int> FixedShortIds = new Dictionary<string, int>
        {
            { "EST", -5 * 3600000 }, { "MST", -7 * 3600000 }, { "HST", -10 * 3600000 },
        };

        // The .NET zone, or null for a fixed offset.
        private readonly global::System.TimeZoneInfo zone;

        private readonly int rawOffset;

        private bool? daylight;

        [global::System.NonSerialized]
        private global::System.TimeZoneInfo.AdjustmentRule[] rules;

        private ZoneInfo(string id, global::System.TimeZoneInfo zone, int rawOffset)
        {
            setID(id);
            this.zone = zone;
            this.rawOffset = rawOffset;
        }

        internal static ZoneInfo fixedOffset(string id, int offset)
        {
            return new ZoneInfo(id, null, offset);
        }

        /// <summary>The zone of a Java time zone ID, or null when the ID is unknown.</summary>
        internal static ZoneInfo forId(string id)
        {
            if (id == "GMT" || id == "UTC")
            {
                return fixedOffset(id, 0);
            }
            if (id.StartsWith("GMT", global::System.StringComparison.Ordinal) && id.Length > 3 && (id[3] == '+' || id[3] == '-'))
            {
                return parseCustom(id);
            }
            int offset;
            if (FixedShortIds.TryGetValue(id, out offset))
            {
                return fixedOffset(id, offset);
            }
            string region;
            global::System.TimeZoneInfo zone = findSystemZone(ShortIds.TryGetValue(id, out region) ? region : id);
            return zone == null ? null : new ZoneInfo(id, zone, (int)zone.BaseUtcOffset.TotalMilliseconds);
        }

        private static global::System.TimeZoneInfo findSystemZone(string id)
        {
            // Java's region IDs have a '/' (or are Etc-style names); Windows' own zone names are no Java IDs.
            if (id.IndexOf(' ') >= 0 || id.Length == 0)
            {
                return null;
            }
            try
            {
                return global::System.TimeZoneInfo.FindSystemTimeZoneById(id);
            }
            catch (global::System.TimeZoneNotFoundException)
            {
                return null;
            }
            catch (global::System.InvalidTimeZoneException)
            {
                return null;
            }
        }

        /// <summary>
        /// Java's custom ID: "GMT", a sign, then hours (one or two digits) and optionally minutes (two digits, with or
        /// without ':'); hours up to 23, minutes up to 59. The ID becomes "GMT+hh:mm"; a bad one gives null.
        /// </summary>
        private static ZoneInfo parseCustom(string id)
        {
            bool negative = id[3] == '-';
            string rest = id.Substring(4);
            int hours;
            int minutes = 0;
            int colon = rest.IndexOf(':');
            if (colon >= 0)
            {
                if (colon < 1 || colon > 2 || rest.Length - colon - 1 != 2 || !digits(rest.Substring(0, colon), out hours) || !digits(rest.Substring(colon + 1), out minutes))
                {
                    return null;
                }
            }
            else if (rest.Length == 1 || rest.Length == 2)
            {
                if (!digits(rest, out hours))
                {
                    return null;
                }
            }
            else if (rest.Length == 3 || rest.Length == 4)
            {
                if (!digits(rest.Substring(0, rest.Length - 2), out hours) || !digits(rest.Substring(rest.Length - 2), out minutes))
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
            if (hours > 23 || minutes > 59)
            {
                return null;
            }
            int offset = (hours * 60 + minutes) * 60000;
            string normalized = "GMT" + (negative ? "-" : "+") + hours.ToString("00", CultureInfo.InvariantCulture) + ":" + minutes.ToString("00", CultureInfo.InvariantCulture);
            return fixedOffset(normalized, negative ? -offset : offset);
        }

        private static bool digits(string text, out int value)
        {
            value = 0;
            if (text.Length == 0)
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
                value = value * 10 + (c - '0');
            }
            return true;
        }

        /// <summary>
        /// The system's local zone under its region ID. Where the system names zones its own way (Windows), the
        /// region ID is asked of .NET (TimeZoneInfo.TryConvertWindowsIdToIanaId, .NET 6 and later); when .NET can't
        /// tell, the zone keeps the system's name.
        /// </summary>
        internal static ZoneInfo local()
        {
            global::System.TimeZoneInfo zone = global::System.TimeZoneInfo.Local;
            string id = zone.Id;
            if (id.IndexOf('/') < 0 && id != "UTC" && id != "GMT")
            {
                global::System.Reflection.MethodInfo convert = typeof(global::System.TimeZoneInfo).GetMethod("TryConvertWindowsIdToIanaId", new[] { typeof(string), typeof(string).MakeByRefType() });
                if (convert != null)
                {
                    object[] arguments = { id, null };
                    if ((bool)convert.Invoke(null, arguments))
                    {
                        id = (string)arguments[1];
                    }
                }
            }
            return new ZoneInfo(id, zone, (int)zone.BaseUtcOffset.TotalMilliseconds);
        }

        public override int getRawOffset()
        {
            return rawOffset;
        }

        /// <summary>
        /// Whether daylight saving time occurs within a year from now (Java looks at the zone's current rule, which
        /// for a zone that keeps daylight saving time means within the year).
        /// </summary>
        public override bool useDaylightTime()
        {
            if (zone == null || !zone.SupportsDaylightSavingTime)
            {
                return false;
            }
            if (daylight == null)
            {
                global::System.DateTime now = global::System.DateTime.UtcNow;
                bool found = false;
                for (int day = 0; day <= 366 && !found; day += 7)
                {
                    found = zone.IsDaylightSavingTime(now.AddDays(day));
                }
                daylight = found;
            }
            return daylight.Value;
        }

        public override bool inDaylightTime(Date date)
        {
            long millis = date.getTime();
            if (zone == null || millis < MinMillis || millis > MaxMillis)
            {
                return false;
            }
            return zone.IsDaylightSavingTime(toUtc(millis));
        }

        public override int getOffset(long date)
        {
            if (zone == null || date < MinMillis || date > MaxMillis)
            {
                return rawOffset;
            }
            return (int)zone.GetUtcOffset(toUtc(date)).TotalMilliseconds;
        }

        /// <summary>The daylight amount of the adjustment rule in force (one hour when the rule doesn't say).</summary>
        public override int getDSTSavings()
        {
            if (!useDaylightTime())
            {
                return 0;
            }
            global::System.DateTime now = global::System.DateTime.UtcNow;
            foreach (global::System.TimeZoneInfo.AdjustmentRule rule in adjustmentRules())
            {
                if (rule.DateStart <= now && now <= rule.DateEnd && rule.DaylightDelta != global::System.TimeSpan.Zero)
                {
                    return (int)rule.DaylightDelta.TotalMilliseconds;
                }
            }
            return 3600000;
        }

        internal override int getDSTOffset(long date)
        {
            if (zone == null || date < MinMillis || date > MaxMillis)
            {
                return 0;
            }
            global::System.DateTime utc = toUtc(date);
            if (!zone.IsDaylightSavingTime(utc))
            {
                return 0;
            }
            global::System.DateTime local = global::System.TimeZoneInfo.ConvertTimeFromUtc(utc, zone);
            foreach (global::System.TimeZoneInfo.AdjustmentRule rule in adjustmentRules())
            {
                if (rule.DateStart <= local && local <= rule.DateEnd && rule.DaylightDelta != global::System.TimeSpan.Zero)
                {
                    return (int)rule.DaylightDelta.TotalMilliseconds;
                }
            }
            return (int)(zone.GetUtcOffset(utc) - zone.BaseUtcOffset).TotalMilliseconds;
        }

        /// <summary>
        /// As Java's zone data does: a local time in a daylight saving gap is read with the offset before the gap (so
        /// 02:30 on a spring-forward night becomes 03:30 daylight time), a repeated one as standard time.
        /// </summary>
        internal override int getOffsetFromLocal(long localMillis)
        {
            if (zone == null || localMillis < MinMillis || localMillis > MaxMillis)
            {
                return rawOffset;
            }
            global::System.DateTime local = new global::System.DateTime(TicksAt1970 + localMillis * 10000, global::System.DateTimeKind.Unspecified);
            return (int)zone.GetUtcOffset(local).TotalMilliseconds;
        }

        private global::System.TimeZoneInfo.AdjustmentRule[] adjustmentRules()
        {
            if (rules == null)
            {
                rules = zone.GetAdjustmentRules();
            }
            return rules;
        }

        private static global::System.DateTime toUtc(long millis)
        {
            return new global::System.DateTime(TicksAt1970 + millis * 10000, global::System.DateTimeKind.Utc);
        }
    }
}
