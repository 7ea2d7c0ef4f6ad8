// Stand-in for java.sql.Timestamp (Java class library, as IKVM maps it): an SQL TIMESTAMP, a java.util.Date with
// nanoseconds. As in Java, the java.util.Date part holds whole seconds and the fraction is kept as nanos (0 to
// 999,999,999); getTime() puts the milliseconds of the nanos back. Its text is the local date and time in the
// default zone, "yyyy-mm-dd hh:mm:ss.fffffffff" with trailing zeros of the fraction cut (at least ".0").
namespace java.sql
{
    [global::System.Serializable]
    public partial class Timestamp : java.util.Date
    {
        private int nanos;

        public Timestamp(long time) : base(time / 1000 * 1000)
        {
            nanos = (int)(time % 1000 * 1000000);
            if (nanos < 0)
            {
                nanos = 1000000000 + nanos;
                base.setTime((time / 1000 - 1) * 1000);
            }
        }

        /// <summary>
        /// Java's deprecated Timestamp(year, month, date, hour, minute, second, nano): that local date and time;
        /// year counts from 1900, month from 0. A nano outside 0 to 999,999,999 throws IllegalArgumentException.
        /// </summary>
        public Timestamp(int year, int month, int date, int hour, int minute, int second, int nano) : base(localMillis(year, month, date, hour, minute, second))
        {
            if (nano > 999999999 || nano < 0)
            {
                throw new java.lang.IllegalArgumentException("nanos > 999999999 or < 0");
            }
            nanos = nano;
        }

        public override void setTime(long time)
        {
            base.setTime(time / 1000 * 1000);
            nanos = (int)(time % 1000 * 1000000);
            if (nanos < 0)
            {
                nanos = 1000000000 + nanos;
                base.setTime((time / 1000 - 1) * 1000);
            }
        }

        /// <summary>Milliseconds since 1970 UTC, the fraction's milliseconds included.</summary>
        public override long getTime()
        {
            long time = base.getTime();
            return time + nanos / 1000000;
        }

        public virtual int getNanos()
        {
            return nanos;
        }

        /// <summary>Sets the fraction of the second; outside 0 to 999,999,999 throws IllegalArgumentException.</summary>
        public virtual void setNanos(int n)
        {
            if (n > 999999999 || n < 0)
            {
                throw new java.lang.IllegalArgumentException("nanos > 999999999 or < 0");
            }
            nanos = n;
        }

        /// <summary>
        /// The local date and time written "yyyy-[m]m-[d]d hh:mm:ss[.f...]" (leading and trailing spaces allowed):
        /// four characters of year, month 1 to 12, day 1 to 31, and up to nine digits of fraction, each part read
        /// by Integer.parseInt as Java does (a part that is no number throws NumberFormatException; hour, minute and
        /// second are taken as given and carry over). Other text throws IllegalArgumentException.
        /// </summary>
        public static Timestamp valueOf(string s)
        {
            const string formatError = "Timestamp format must be yyyy-mm-dd hh:mm:ss[.fffffffff]";
            if (s == null)
            {
                throw new java.lang.IllegalArgumentException("null string");
            }
            s = java.lang.String.instancehelper_trim(s);
            int dividingSpace = s.IndexOf(' ');
            if (dividingSpace < 0)
            {
                throw new java.lang.IllegalArgumentException(formatError);
            }
            string datePart = s.Substring(0, dividingSpace);
            string timePart = s.Substring(dividingSpace + 1);

            int firstDash = datePart.IndexOf('-');
            int secondDash = datePart.IndexOf('-', firstDash + 1);
            int year = 0;
            int month = 0;
            int day = 0;
            bool parsedDate = false;
            if (firstDash > 0 && secondDash > 0 && secondDash < datePart.Length - 1)
            {
                string yyyy = datePart.Substring(0, firstDash);
                string mm = datePart.Substring(firstDash + 1, secondDash - firstDash - 1);
                string dd = datePart.Substring(secondDash + 1);
                if (yyyy.Length == 4 && mm.Length >= 1 && mm.Length <= 2 && dd.Length >= 1 && dd.Length <= 2)
                {
                    year = java.lang.Integer.parseInt(yyyy);
                    month = java.lang.Integer.parseInt(mm);
                    day = java.lang.Integer.parseInt(dd);
                    parsedDate = month >= 1 && month <= 12 && day >= 1 && day <= 31;
                }
            }
            if (!parsedDate)
            {
                throw new java.lang.IllegalArgumentException(formatError);
            }

            int firstColon = timePart.IndexOf(':');
            int secondColon = timePart.IndexOf(':', firstColon + 1);
            int period = timePart.IndexOf('.', secondColon + 1);
            if (firstColon <= 0 || secondColon <= 0 || secondColon >= timePart.Length - 1)
            {
                throw new java.lang.IllegalArgumentException(formatError);
            }
            int hour = java.lang.Integer.parseInt(timePart.Substring(0, firstColon));
            int minute = java.lang.Integer.parseInt(timePart.Substring(firstColon + 1, secondColon - firstColon - 1));
            int second;
            int nanos = 0;
            if (period > 0 && period < timePart.Length - 1)
            {
                second = java.lang.Integer.parseInt(timePart.Substring(secondColon + 1, period - secondColon - 1));
                string fraction = timePart.Substring(period + 1);
                if (fraction.Length > 9 || !char.IsDigit(fraction[0]))
                {
                    throw new java.lang.IllegalArgumentException(formatError);
                }
                nanos = java.lang.Integer.parseInt(fraction);
                for (int precision = fraction.Length; precision < 9; precision++)
                {
                    nanos *= 10;
                }
            }
            else if (period > 0)
            {
                throw new java.lang.IllegalArgumentException(formatError);
            }
            else
            {
                second = java.lang.Integer.parseInt(timePart.Substring(secondColon + 1));
            }
            return new Timestamp(year - 1900, month - 1, day, hour, minute, second, nanos);
        }

        /// <summary>"yyyy-mm-dd hh:mm:ss.fffffffff" in local time, the fraction without trailing zeros (at least ".0").</summary>
        public override string toString()
        {
            java.util.Calendar local = localFields(base.getTime());
            string fraction = nanos == 0 ? "0" : pad(nanos, 9).TrimEnd('0');
            return pad(local.get(java.util.Calendar.YEAR), 4) + "-" + pad(local.get(java.util.Calendar.MONTH) + 1, 2) + "-" + pad(local.get(java.util.Calendar.DAY_OF_MONTH), 2)
                + " " + pad(local.get(java.util.Calendar.HOUR_OF_DAY), 2) + ":" + pad(local.get(java.util.Calendar.MINUTE), 2) + ":" + pad(local.get(java.util.Calendar.SECOND), 2)
                + "." + fraction;
        }

        /// <summary>Equal to another Timestamp of the same instant and nanos (a plain java.util.Date is never equal).</summary>
        public override bool equals(object ts)
        {
            Timestamp other = ts as Timestamp;
            return other != null && base.getTime() == other.baseTime() && nanos == other.nanos;
        }

        public override int hashCode()
        {
            return base.hashCode();
        }

        private long baseTime()
        {
            return base.getTime();
        }

        /// <summary>The value in decimal digits, zero-padded to the width.</summary>
        internal static string pad(int value, int width)
        {
            return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture).PadLeft(width, '0');
        }
    }
}
