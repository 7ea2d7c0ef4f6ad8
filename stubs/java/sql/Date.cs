// Stand-in for java.sql.Date (Java class library, as IKVM maps it): an SQL DATE, a java.util.Date whose text is the
// local date in the default zone, "yyyy-mm-dd".
namespace java.sql
{
    [global::System.Serializable]
    public partial class Date : java.util.Date
    {
        public Date(long date) : base(date)
        {
        }

        /// <summary>
        /// The local midnight of a date written "yyyy-[m]m-[d]d": four characters of year, one or two of month (1 to
        /// 12) and day (1 to 31), each read by Integer.parseInt as Java does (so a part that is no number throws
        /// NumberFormatException; a day past the month's end carries over). Other text throws
        /// IllegalArgumentException.
        /// </summary>
        public static Date valueOf(string s)
        {
            if (s == null)
            {
                throw new java.lang.IllegalArgumentException();
            }
            int firstDash = s.IndexOf('-');
            int secondDash = s.IndexOf('-', firstDash + 1);
            if (firstDash > 0 && secondDash > 0 && secondDash < s.Length - 1)
            {
                string yyyy = s.Substring(0, firstDash);
                string mm = s.Substring(firstDash + 1, secondDash - firstDash - 1);
                string dd = s.Substring(secondDash + 1);
                if (yyyy.Length == 4 && mm.Length >= 1 && mm.Length <= 2 && dd.Length >= 1 && dd.Length <= 2)
                {
                    int year = java.lang.Integer.parseInt(yyyy);
                    int month = java.lang.Integer.parseInt(mm);
                    int day = java.lang.Integer.parseInt(dd);
                    if (month >= 1 && month <= 12 && day >= 1 && day <= 31)
                    {
                        return new Date(localMillis(year - 1900, month - 1, day, 0, 0, 0));
                    }
                }
            }
            throw new java.lang.IllegalArgumentException();
        }

        /// <summary>The local date in the default zone, "yyyy-mm-dd".</summary>
        public override string toString()
        {
            java.util.Calendar local = localFields(getTime());
            return Timestamp.pad(local.get(java.util.Calendar.YEAR), 4) + "-" + Timestamp.pad(local.get(java.util.Calendar.MONTH) + 1, 2) + "-" + Timestamp.pad(local.get(java.util.Calendar.DAY_OF_MONTH), 2);
        }
    }
}
