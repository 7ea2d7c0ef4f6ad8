/*
 * Converts Java date and time values to and from a 7- or 11-byte timestamp whose fields are stored
 * as wall-clock time in the database time zone. When writing, a value is read through a caller or
 * session calendar, shifted by TimeZoneAdjust into a clone of the cached database-zone calendar,
 * and packed by the private toBytes. When reading, toCalendar unpacks the bytes into a
 * database-zone calendar and shifts them into a session or default calendar, from which Timestamp,
 * Date, Time, DATE or string results are taken. The database zone is read once through
 * initDbTimeZone and shared by every later call. Named zones with a valid ZONEIDMAP id get their
 * offsets from the connection's TIMEZONETAB.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.sql;
using java.util;
using oracle.jdbc;
using oracle.jdbc.driver;
using oracle.jdbc.@internal;
using Date = java.sql.Date;
using String = java.lang.String;
using TimeZone = java.util.TimeZone;

namespace oracle.sql
{
	/// <summary>
	/// The Datum base holds the encoded bytes. The instance accessors decode them on demand and
	/// need a connection, because only the connection supplies the session zone and the database
	/// zone.
	/// </summary>
	[Serializable]
	public class TIMESTAMPLTZ : Datum
	{
		public new const bool TRACE = false;

		/// <summary>
		/// Full length: seven date-time bytes plus four bytes of nanoseconds as a big-endian int.
		/// Readers treat an array of exactly this length as carrying a fraction.
		/// </summary>
		private static int SIZE_TIMESTAMPLTZ = 11;

		/// <summary>
		/// Length without a fraction. The private toBytes chooses it whenever nanos is zero, so a
		/// zero fraction is never written out.
		/// </summary>
		private static int SIZE_TIMESTAMPLTZ_NOFRAC = 7;

		private static int SIZE_DATE = 7;

		/// <summary>
		/// TimeZoneAdjust divides millisecond offsets by this and by MINUTE_MILLISECOND to add
		/// whole hours first and then the leftover minutes.
		/// </summary>
		private static int HOUR_MILLISECOND = 3600000;

		private static int MINUTE_MILLISECOND = 60000;

		private static int JAVA_YEAR = 1970;

		private static int JAVA_MONTH = 0;

		private static int JAVA_DATE = 1;

		/// <summary>
		/// Inclusive bounds on the database-zone year, checked before any byte is written.
		/// </summary>
		private static int MINYEAR = -4712;

		private static int MAXYEAR = 9999;

		/// <summary>
		/// Set once under the class lock in initDbTimeZone. Later connections reuse the zone read
		/// from the first connection.
		/// </summary>
		private static bool cached = false;

		/// <summary>
		/// Shared database-zone calendar. Callers in this class only clone it, because the
		/// conversions overwrite fields in the calendar they are given.
		/// </summary>
		private static Calendar dbtz;

		internal new const long serialVersionUID = 2045880772054757133L;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_;

		/// <summary>
		/// Builds the value from the fixed bytes of initTimestampltz rather than from any clock.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			47, 109
		})]
		public TIMESTAMPLTZ() : base(TIMESTAMPLTZ.initTimestampltz())
		{
		}

		/// <summary>
		/// Returns eleven bytes. The first seven use the same layout the private toBytes writes,
		/// and the last four stay zero, so readers find a zero fraction.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 174, 139,
			101, 101, 100,
			100, 100, 100, 132
		})]
		private static byte[] initTimestampltz()
		{
			byte[] array = new byte[TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ];
			array[0] = 119;
			array[1] = 170;
			array[2] = 1;
			array[3] = 1;
			array[4] = 1;
			array[5] = 1;
			array[6] = 1;
			return array;
		}

		/// <summary>
		/// c2 is the zone the Date is read in. The public toBytes calls setTime on it, so the
		/// caller's calendar is changed.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 131, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c1, Calendar c2, Date d) : base(TIMESTAMPLTZ.toBytes(c1, c2, d))
		{
		}

		/// <summary>
		/// Same rule as the Date form: the Time is read in c2's zone and c2 is modified.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 114, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c1, Calendar c2, Time t) : base(TIMESTAMPLTZ.toBytes(c1, c2, t))
		{
		}

		/// <summary>
		/// The Timestamp is read in c2's zone, and its nanoseconds are kept in the four fraction
		/// bytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 148, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c1, Calendar c2, Timestamp t) : base(TIMESTAMPLTZ.toBytes(c1, c2, t))
		{
		}

		/// <summary>
		/// c2 is not used. The string is parsed by Timestamp.valueOf and read in the session
		/// calendar.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 184, 117
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, Calendar c2, string str) : base(TIMESTAMPLTZ.toBytes(c1, TIMESTAMPLTZ.getSessCalendar(c1), str))
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 166, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c1, Calendar c2, DATE date) : base(TIMESTAMPLTZ.toBytes(c1, c2, date))
		{
		}

		/// <summary>
		/// Stores the array as given. No length or range check happens here; a malformed array
		/// fails only when it is decoded.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			62, 105
		})]
		public TIMESTAMPLTZ(byte[] barr) : base(barr)
		{
		}

		/// <summary>
		/// Reads the Timestamp in a fresh session-zone calendar, so no caller calendar is touched.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 234, 117
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c, Timestamp t) : base(TIMESTAMPLTZ.toBytes(c, TIMESTAMPLTZ.getSessCalendar(c), t))
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 217, 117
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c, Date d) : base(TIMESTAMPLTZ.toBytes(c, TIMESTAMPLTZ.getSessCalendar(c), d))
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 201, 117
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c, Time t) : base(TIMESTAMPLTZ.toBytes(c, TIMESTAMPLTZ.getSessCalendar(c), t))
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 251, 117
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public TIMESTAMPLTZ(Connection c, DATE date) : base(TIMESTAMPLTZ.toBytes(c, TIMESTAMPLTZ.getSessCalendar(c), date))
		{
		}

		/// <summary>
		/// Timestamp.valueOf throws IllegalArgumentException on text that is not in its JDBC escape
		/// format.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			11,
			122
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c, string str) : base(TIMESTAMPLTZ.toBytes(c, TIMESTAMPLTZ.getSessCalendar(c), Timestamp.valueOf(str)))
		{
		}

		/// <summary>
		/// Decodes into the session zone and keeps the full instant; the time of day is not
		/// cleared.
		/// </summary>
		[LineNumberTable(978), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual Date dateValue(Connection c)
		{
			return TIMESTAMPLTZ.toDate(c, this.getBytes());
		}

		/// <summary>
		/// c2 takes the database-side role: the stored fields are read as wall-clock time in c2's
		/// zone and converted into a default-zone calendar.
		/// </summary>
		[LineNumberTable(964), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual Date dateValue(Connection c1, Calendar c2)
		{
			return TIMESTAMPLTZ.toDate(c1, this.getBytes(), c2);
		}

		[LineNumberTable(1000), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual Time timeValue(Connection c1, Calendar c2)
		{
			return TIMESTAMPLTZ.toTime(c1, this.getBytes(), c2);
		}

		/// <summary>
		/// Same roles as dateValue(c1, c2). Nanoseconds come from the fraction bytes when the array
		/// has eleven bytes.
		/// </summary>
		[LineNumberTable(486), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual Timestamp timestampValue(Connection c1, Calendar c2)
		{
			return TIMESTAMPLTZ.toTimestamp(c1, this.getBytes(), c2);
		}

		/// <summary>
		/// Converts to session-zone millis, which carry a zero millisecond field, then wraps them
		/// in a Timestamp so that DATE can take them.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 105, 138, 140
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static DATE toDATE(Connection c, byte[] barr)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c, null, barr, null);
			long time = calendar.getTime().getTime();
			return new DATE(new Timestamp(time));
		}

		/// <summary>
		/// Decodes into the session zone using the cached database zone. The fraction is carried
		/// over into the TIMESTAMP.
		/// </summary>
		[LineNumberTable(750), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static TIMESTAMP toTIMESTAMP(Connection c, byte[] barr)
		{
			return new TIMESTAMP(TIMESTAMPLTZ.toTimestamp(c, TIMESTAMPLTZ.getSessCalendar(c), barr, null));
		}

		/// <summary>
		/// Both the instant and the zone attached to the TIMESTAMPTZ come from separate session
		/// calendars built for the same session zone.
		/// </summary>
		[LineNumberTable(766), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static TIMESTAMPTZ toTIMESTAMPTZ(Connection c, byte[] barr)
		{
			return new TIMESTAMPTZ(c, TIMESTAMPLTZ.toTimestamp(c, TIMESTAMPLTZ.getSessCalendar(c), barr, null), TIMESTAMPLTZ.getSessCalendar(c));
		}

		/// <summary>
		/// Reads the Time in the default zone, forces the date to January 1 of 1900 or 1970 as the
		/// connection's setting chooses, and uses c2 as the database-side target. c2 must be
		/// non-null, and its fields are overwritten.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 173, 99,
			162, 102, 199,
			178, 200, 166,
			104, 104, 104,
			106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public static byte[] toBytes(Connection c1, Time t, Calendar c2)
		{
			byte[] result;
			if ((object)t == null)
			{
				result = null;
			}
			else
			{
				Calendar calendar = Calendar.getInstance();
				calendar.setTime(t);
				int value;
				if (((oracle.jdbc.OracleConnection)c1).physicalConnectionWithin().getUse1900AsYearForTime())
				{
					value = 1900;
				}
				else
				{
					value = 1970;
				}
				calendar.set(1, value);
				calendar.set(2, 0);
				calendar.set(5, 1);
				result = TIMESTAMPLTZ.toBytes(c1, calendar, c2, 0);
			}
			return result;
		}

		/// <summary>
		/// Clears hour, minute and second in the default zone but leaves the millisecond field as
		/// the Date carried it. c2 receives the database-side fields.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 215, 99,
			98, 102, 103,
			105, 105, 105,
			106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public static byte[] toBytes(Connection c1, Date d, Calendar c2)
		{
			byte[] result;
			if ((object)d == null)
			{
				result = null;
			}
			else
			{
				Calendar calendar = Calendar.getInstance();
				calendar.setTime(d);
				calendar.set(11, 0);
				calendar.set(12, 0);
				calendar.set(13, 0);
				result = TIMESTAMPLTZ.toBytes(c1, calendar, c2, 0);
			}
			return result;
		}

		/// <summary>
		/// The calendar gets the instant in millis; the nanoseconds are passed on separately and go
		/// into the fraction bytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 242, 99,
			98, 102, 167,
			135, 106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public static byte[] toBytes(Connection c1, Timestamp t, Calendar c2)
		{
			byte[] result;
			if ((object)t == null)
			{
				result = null;
			}
			else
			{
				Calendar calendar = Calendar.getInstance();
				calendar.setTime(t);
				int nanos = t.getNanos();
				result = TIMESTAMPLTZ.toBytes(c1, calendar, c2, nanos);
			}
			return result;
		}

		/// <summary>
		/// The DATE goes through DATE.toDate of its own bytes, so its fields are read in the
		/// default zone before the shift into c2.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 14, 99, 98,
			102, 113, 106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public static byte[] toBytes(Connection c1, DATE date, Calendar c2)
		{
			byte[] result;
			if ((object)date == null)
			{
				result = null;
			}
			else
			{
				Calendar calendar = Calendar.getInstance();
				calendar.setTime(DATE.toDate(date.toBytes()));
				result = TIMESTAMPLTZ.toBytes(c1, calendar, c2, 0);
			}
			return result;
		}

		/// <summary>
		/// Parses with Timestamp.valueOf and follows the obsolete Timestamp path, so c2 must be
		/// non-null.
		/// </summary>
		[LineNumberTable(660), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, string str, Calendar c2)
		{
			return TIMESTAMPLTZ.toBytes(c1, Timestamp.valueOf(str), c2);
		}

		/// <summary>
		/// c2 is both the input zone and a scratch calendar: setTime and the date forcing change it
		/// before it is shifted into a clone of the database calendar.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 169, 99,
			162, 199, 178,
			200, 166, 104,
			104, 168, 102,
			144, 106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, Calendar c2, Time t)
		{
			byte[] result;
			if ((object)t == null)
			{
				result = null;
			}
			else
			{
				c2.setTime(t);
				int value;
				if (((oracle.jdbc.OracleConnection)c1).physicalConnectionWithin().getUse1900AsYearForTime())
				{
					value = 1900;
				}
				else
				{
					value = 1970;
				}
				c2.set(1, value);
				c2.set(2, 0);
				c2.set(5, 1);
				// The database zone must be loaded before dbtz is cloned; on the first call dbtz
				// is still unset.
				TIMESTAMPLTZ.initDbTimeZone(c1);
				Calendar calendar = (Calendar)TIMESTAMPLTZ.dbtz.clone();
				result = TIMESTAMPLTZ.toBytes(c1, c2, calendar, 0);
			}
			return result;
		}

		/// <summary>
		/// Sets the Date in c2, then clears hour, minute and second there. The millisecond field is
		/// left as the Date carried it.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 212, 99, 130,
			103, 105, 105, 169,
			102, 144, 106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, Calendar c2, Date d)
		{
			byte[] result;
			if ((object)d == null)
			{
				result = null;
			}
			else
			{
				c2.setTime(d);
				c2.set(11, 0);
				c2.set(12, 0);
				c2.set(13, 0);
				TIMESTAMPLTZ.initDbTimeZone(c1);
				Calendar calendar = (Calendar)TIMESTAMPLTZ.dbtz.clone();
				result = TIMESTAMPLTZ.toBytes(c1, c2, calendar, 0);
			}
			return result;
		}

		/// <summary>
		/// Passes the nanoseconds separately because the calendar alone cannot hold precision finer
		/// than milliseconds.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 243, 99, 130,
			135, 167, 102, 144,
			106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, Calendar c2, Timestamp t)
		{
			byte[] result;
			if ((object)t == null)
			{
				result = null;
			}
			else
			{
				c2.setTime(t);
				int nanos = t.getNanos();
				TIMESTAMPLTZ.initDbTimeZone(c1);
				Calendar calendar = (Calendar)TIMESTAMPLTZ.dbtz.clone();
				result = TIMESTAMPLTZ.toBytes(c1, c2, calendar, nanos);
			}
			return result;
		}

		/// <summary>
		/// The DATE is first turned into a java.sql.Date and then read in c2's zone.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 16, 99, 130,
			145, 102, 112, 106
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, Calendar c2, DATE date)
		{
			byte[] result;
			if ((object)date == null)
			{
				result = null;
			}
			else
			{
				c2.setTime(DATE.toDate(date.toBytes()));
				TIMESTAMPLTZ.initDbTimeZone(c1);
				Calendar calendar = (Calendar)TIMESTAMPLTZ.dbtz.clone();
				result = TIMESTAMPLTZ.toBytes(c1, c2, calendar, 0);
			}
			return result;
		}

		[LineNumberTable(921), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static byte[] toBytes(Connection c1, Calendar c2, string str)
		{
			return TIMESTAMPLTZ.toBytes(c1, c2, Timestamp.valueOf(str));
		}

		/// <summary>
		/// Shifts calendar's wall clock into dbCalendar's zone and packs dbCalendar's fields.
		/// Calendar's month is zero-based, and hour, minute and second are stored plus one.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 216, 99, 141,
			139, 136, 104, 176,
			108, 103, 199, 113,
			122, 109, 107, 110,
			110, 238, 70, 131,
			104, 110, 110, 172
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		private static byte[] toBytes(Connection conn, Calendar calendar, Calendar dbCalendar, int nanos)
		{
			byte[] result;
			if (nanos == 0)
			{
				result = new byte[TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ_NOFRAC];
			}
			else
			{
				result = new byte[TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ];
			}
			// Modifies calendar and copies the shifted fields into dbCalendar, so everything below
			// reads dbCalendar only.
			TIMESTAMPLTZ.TimeZoneAdjust(conn, calendar, dbCalendar);
			int year = dbCalendar.get(1);
			if (year < TIMESTAMPLTZ.MINYEAR || year > TIMESTAMPLTZ.MAXYEAR)
			{
				// Throws before any byte is filled, so no partial array reaches the caller.
				SQLException sqlException = DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 268);
				Throwable.instancehelper_fillInStackTrace(sqlException);
				throw sqlException;
			}
			// For year 2004: 2004/100+100 = 120 and 2004%100+100 = 104. Calendar month 2 is stored
			// as 3, and hour 13 is stored as 14.
			result[0] = (byte)(dbCalendar.get(1) / 100 + 100);
			result[1] = (byte)(dbCalendar.get(1) % 100 + 100);
			result[2] = (byte)(dbCalendar.get(2) + 1);
			result[3] = (byte)dbCalendar.get(5);
			result[4] = (byte)(dbCalendar.get(11) + 1);
			result[5] = (byte)(dbCalendar.get(12) + 1);
			result[6] = (byte)(dbCalendar.get(13) + 1);
			if (nanos != 0)
			{
				// Big-endian split. For example, 123456789 gives bytes 7, 91, 205 and 21.
				result[7] = (byte)(nanos >> 24);
				result[8] = (byte)(nanos >> 16 & 255);
				result[9] = (byte)(nanos >> 8 & 255);
				result[10] = (byte)(nanos & 255);
			}
			return result;
		}

		/// <summary>
		/// Uses the connection's session time zone ID when set, otherwise the JVM default zone.
		/// Each call returns a new calendar.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 28, 172,
			163, 200, 103,
			167
		})]
		internal static Calendar getSessCalendar(Connection conn)
		{
			string sessionTimeZone = ((oracle.jdbc.OracleConnection)conn).getSessionTimeZone();
			Calendar result;
			if (null == sessionTimeZone)
			{
				result = Calendar.getInstance();
			}
			else
			{
				// TimeZone.getTimeZone returns GMT for an ID it does not recognise, so an unknown
				// session zone does not throw here.
				TimeZone timeZone = TimeZone.getTimeZone(sessionTimeZone);
				result = Calendar.getInstance(timeZone);
			}
			return result;
		}

		/// <summary>
		/// The default-zone calendar is the target, and c2 is read as the database-side zone of the
		/// stored fields.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 37, 142, 140
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Date toDate(Connection c1, byte[] barr, Calendar c2)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c1, Calendar.getInstance(), barr, c2);
			long time = calendar.getTime().getTime();
			return new Date(time);
		}

		/// <summary>
		/// Both calendars come from the connection: the cached database zone as source and the
		/// session zone as target.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 51, 138, 140
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Date toDate(Connection c, byte[] barr)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c, null, barr, null);
			long time = calendar.getTime().getTime();
			return new Date(time);
		}

		/// <summary>
		/// Keeps only hour, minute and second of the session-zone result; the date and the fraction
		/// are dropped.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 69, 234, 70
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Time toTime(Connection c, byte[] barr)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c, null, barr, null);
			return new Time(calendar.get(11), calendar.get(12), calendar.get(13));
		}

		/// <summary>
		/// Same roles as toDate(c1, barr, c2), keeping only the time of day.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 61, 238, 70
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Time toTime(Connection c1, byte[] barr, Calendar c2)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c1, Calendar.getInstance(), barr, c2);
			return new Time(calendar.get(11), calendar.get(12), calendar.get(13));
		}

		/// <summary>
		/// Same rules as toBytes(c1, date, c2): c2 must be non-null and is overwritten.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 71, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, DATE date, Calendar c2) : base(TIMESTAMPLTZ.toBytes(c1, date, c2))
		{
		}

		/// <summary>
		/// Same rules as the obsolete Time toBytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			80, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, Time t, Calendar c2) : base(TIMESTAMPLTZ.toBytes(c1, t, c2))
		{
		}

		/// <summary>
		/// Same rules as the obsolete Date toBytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			98, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, Date d, Calendar c2) : base(TIMESTAMPLTZ.toBytes(c1, d, c2))
		{
		}

		/// <summary>
		/// Same rules as the obsolete Timestamp toBytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			116, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, Timestamp t, Calendar c2) : base(TIMESTAMPLTZ.toBytes(c1, t, c2))
		{
		}

		/// <summary>
		/// Parses with Timestamp.valueOf, then follows the obsolete Timestamp path.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 92, 112
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public TIMESTAMPLTZ(Connection c1, string str, Calendar c2) : base(TIMESTAMPLTZ.toBytes(c1, str, c2))
		{
		}

		/// <summary>
		/// c2 is not used. Decoding goes through the session calendar and the cached database zone.
		/// </summary>
		[LineNumberTable(472), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static DATE toDATE(Connection c1, byte[] barr, Calendar c2)
		{
			return new DATE(TIMESTAMPLTZ.toTimestamp(c1, TIMESTAMPLTZ.getSessCalendar(c1), barr, null));
		}

		[LineNumberTable(526)]
		public virtual byte[] toBytes()
		{
			return this.getBytes();
		}

		/// <summary>
		/// Formats in the session zone and appends that zone's ID.
		/// </summary>
		[LineNumberTable(934), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public override string stringValue(Connection c)
		{
			return TIMESTAMPLTZ.toString(c, this.getBytes());
		}

		[LineNumberTable(949), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual string stringValue(Connection c1, Calendar c2)
		{
			return TIMESTAMPLTZ.toString(c1, this.getBytes(), c2);
		}

		/// <summary>
		/// The session calendar is the target and c2 is the database-side source; a null c2 falls
		/// back to the cached database zone inside toCalendar.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 131, 170, 104,
			106, 104, 106, 106,
			106, 131, 105, 137
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Obsolete]
		public static string toString(Connection c1, byte[] barr, Calendar c2)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(c1, null, barr, c2);
			int year = calendar.get(1);
			int month = calendar.get(2) + 1;
			int day = calendar.get(5);
			int hour = calendar.get(11);
			int minute = calendar.get(12);
			int second = calendar.get(13);
			// -1 tells TIMESTAMPTZ.toString that no fraction is present. A seven-byte value
			// therefore prints without one, while an eleven-byte value with zero nanos passes 0.
			int nanos = -1;
			if (barr.Length == TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ)
			{
				nanos = TIMESTAMP.getNanos(barr, 7);
			}
			return TIMESTAMPTZ.toString(year, month, day, hour, minute, second, nanos, calendar.getTimeZone().getID());
		}

		[LineNumberTable(780), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static string toString(Connection c, byte[] barr)
		{
			return TIMESTAMPLTZ.toString(c, barr, null);
		}

		[LineNumberTable(989), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual Time timeValue(Connection c)
		{
			return TIMESTAMPLTZ.toTime(c, this.getBytes());
		}

		[HideFromJava]
		protected TIMESTAMPLTZ(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}

		/// <summary>
		/// Compares class names, so only the four listed types report true; TIMESTAMP and DATE do
		/// not.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 157, 223, 41,
			130
		})]
		public override bool isConvertibleTo(Class c)
		{
			bool result;
			if (String.instancehelper_compareTo(c.getName(), "java.sql.Date") == 0 || String.instancehelper_compareTo(c.getName(), "java.sql.Time") == 0 || String.instancehelper_compareTo(c.getName(), "java.sql.Timestamp") == 0 || String.instancehelper_compareTo(c.getName(), "java.lang.String") == 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Always returns null; no JDBC object is produced for this type.
		/// </summary>
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public override object toJdbc()
		{
			return null;
		}

		/// <summary>
		/// Returns an array of i null Timestamp slots for the caller to fill.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 143, 135
		})]
		public override object makeJdbcArray(int i)
		{
			Timestamp[] result = new Timestamp[i];
			return result;
		}

		/// <summary>
		/// Decodes bytes into sessionCalendar, which is returned. A null dbCalendar means the
		/// cached database zone, and a null sessionCalendar means the connection's session zone.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 33, 131, 104,
			141, 139, 103, 38,
			198, 140, 163, 198,
			177, 104, 108, 106,
			109, 109, 109, 137,
			99, 168, 136
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Calendar toCalendar(Connection conn, Calendar sessionCalendar, byte[] bytes, Calendar dbCalendar)
		{
			int num = bytes.Length;
			int[] array;
			if (num == TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ)
			{
				array = new int[TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ];
			}
			else
			{
				array = new int[TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ_NOFRAC];
			}
			int i;
			// C# bytes are unsigned, so every field is read as 0 to 255. The four fraction bytes
			// are copied but not used in this method.
			for (i = 0; i < bytes.Length; i++)
			{
				array[i] = (int)bytes[i];
			}
			i = TIMESTAMP.getJavaYear(array[0], array[1]);
			// A dbCalendar from the caller is used directly and its fields are overwritten.
			if (dbCalendar == null)
			{
				TIMESTAMPLTZ.initDbTimeZone(conn);
				dbCalendar = (Calendar)TIMESTAMPLTZ.dbtz.clone();
			}
			dbCalendar.set(1, i);
			dbCalendar.set(2, array[2] - 1);
			dbCalendar.set(5, array[3]);
			// Undoes the plus-one storage: a stored 14 becomes hour 13.
			dbCalendar.set(11, array[4] - 1);
			dbCalendar.set(12, array[5] - 1);
			dbCalendar.set(13, array[6] - 1);
			// Milliseconds are cleared because the layout has none; only toTimestamp puts the
			// fraction back.
			dbCalendar.set(14, 0);
			if (sessionCalendar == null)
			{
				sessionCalendar = TIMESTAMPLTZ.getSessCalendar(conn);
			}
			// Moves the wall clock from the database zone into the session zone and writes the
			// fields into sessionCalendar. dbCalendar is left shifted as well.
			TIMESTAMPLTZ.TimeZoneAdjust(conn, dbCalendar, sessionCalendar);
			return sessionCalendar;
		}

		/// <summary>
		/// Puts the zone's offset in milliseconds into offsetDST. TimeZoneAdjust reads only
		/// offsetDST and ignores the returned byte.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 220, 194, 114,
			246, 69, 241, 69,
			103, 136, 109, 144,
			211, 103, 105, 168,
			203
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		private static byte getZoneOffset(Connection conn, Calendar calendar, OffsetDST offsetDST)
		{
			int num = 0;
			// The ID is compared by reference, so the raw-offset branch runs only when getID
			// returns that exact string instance.
			if ((object)calendar.getTimeZone().getID() == (object)"Custom")
			{
				offsetDST.setOFFSET(calendar.getTimeZone().getRawOffset());
			}
			else
			{
				string str = String.newhelper(calendar.getTimeZone().getID());
				int id = ZONEIDMAP.getID(str);
				if (!ZONEIDMAP.isValidID(id))
				{
					// A zone missing from ZONEIDMAP is accepted only if it never uses daylight
					// time, because then its raw offset is the whole offset.
					if (calendar.getTimeZone().useDaylightTime())
					{
						throw new SQLException("Timezone not supported");
					}
					offsetDST.setOFFSET(calendar.getTimeZone().getRawOffset());
				}
				else
				{
					// For a known ID, updateTable is called when checkID reports it. The local
					// offset then comes from the connection's table, evaluated at calendar's time.
					TIMEZONETAB timeZoneTab = TIMESTAMPLTZ.getTIMEZONETAB(conn);
					if (timeZoneTab.checkID(id))
					{
						timeZoneTab.updateTable(conn, id);
					}
					num = (int)timeZoneTab.getLocalOffset(calendar, id, offsetDST);
				}
			}
			return (byte)num;
		}

		/// <summary>
		/// The instant comes from the calendar at millisecond precision with milliseconds zero.
		/// setNanos then puts in the stored fraction, or zero for a seven-byte array.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 4, 170, 172,
			103, 162, 105, 136,
			135
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		private static Timestamp toTimestamp(Connection conn, Calendar sessionCalendar, byte[] bytes, Calendar dbCalendar)
		{
			Calendar calendar = TIMESTAMPLTZ.toCalendar(conn, sessionCalendar, bytes, dbCalendar);
			long time = calendar.getTime().getTime();
			Timestamp timestamp = new Timestamp(time);
			int nanos = 0;
			if (bytes.Length == TIMESTAMPLTZ.SIZE_TIMESTAMPLTZ)
			{
				nanos = TIMESTAMP.getNanos(bytes, 7);
			}
			timestamp.setNanos(nanos);
			return timestamp;
		}

		[LineNumberTable(455), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Timestamp toTimestamp(Connection c1, byte[] barr, Calendar c2)
		{
			return TIMESTAMPLTZ.toTimestamp(c1, Calendar.getInstance(), barr, c2);
		}

		[LineNumberTable(716), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public static Timestamp toTimestamp(Connection c1, byte[] barr)
		{
			return TIMESTAMPLTZ.toTimestamp(c1, null, barr, null);
		}

		/// <summary>
		/// Converts source's wall-clock fields into target's zone and writes them into target. The
		/// steps are: subtract source's offset, add target's offset, and after each step correct by
		/// an hour if source's zone crossed a daylight boundary. source is left shifted as well.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 80, 135, 113, 209, 223, 10, 198, 106, 232,
			73, 142, 121, 159, 9, 238, 70, 104, 111, 104,
			141, 109, 242, 70, 136, 137, 109, 112, 207, 104,
			107, 170, 236, 74, 174, 120, 159, 8, 238, 70,
			104, 111, 104, 237, 71, 159, 1, 109, 109, 131,
			166, 103, 174, 102, 133, 120, 255, 8, 69, 105,
			105, 105, 106, 106, 106, 202, 105, 105, 105, 106,
			106, 106, 108
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal static void TimeZoneAdjust(Connection conn, Calendar source, Calendar target)
		{
			TimeZone timeZone = source.getTimeZone();
			string sourceId = String.newhelper(source.getTimeZone().getID());
			string targetId = String.newhelper(target.getTimeZone().getID());
			// Equal zone IDs skip the shift entirely, and the fields are copied unchanged below.
			if (!String.instancehelper_equals(targetId, sourceId))
			{
				if (!String.instancehelper_equals(targetId, "Custom") || !String.instancehelper_equals(sourceId, "Custom"))
				{
					OffsetDST offsetDST = new OffsetDST();
					TIMESTAMPLTZ.getZoneOffset(conn, source, offsetDST);
					int sourceOffset = offsetDST.getOFFSET();
					bool wasDaylight = timeZone.inDaylightTime(source.getTime());
					// For an offset of 19800000 ms this adds -5 hours and then -30 minutes,
					// because 1800000 / 60000 = 30.
					source.add(11, -(sourceOffset / TIMESTAMPLTZ.HOUR_MILLISECOND));
					source.add(12, -(sourceOffset % TIMESTAMPLTZ.HOUR_MILLISECOND) / TIMESTAMPLTZ.MINUTE_MILLISECOND);
					bool isDaylight = timeZone.inDaylightTime(source.getTime());
					// Daylight status is checked in source's own zone before and after the shift.
					// A change means the zone's offset moved by an hour, so one hour in
					// milliseconds is added back or taken off.
					if (wasDaylight && !isDaylight)
					{
						source.add(14, 3600000);
					}
					else if (!wasDaylight && isDaylight)
					{
						source.add(14, -3600000);
					}
					int targetOffset;
					if (String.instancehelper_equals(targetId, "Custom"))
					{
						targetOffset = target.getTimeZone().getRawOffset();
					}
					else
					{
						int id = ZONEIDMAP.getID(targetId);
						if (!ZONEIDMAP.isValidID(id))
						{
							if (target.getTimeZone().useDaylightTime())
							{
								throw new SQLException("Timezone not supported");
							}
							targetOffset = target.getTimeZone().getRawOffset();
						}
						else
						{
							TIMEZONETAB timeZoneTab = TIMESTAMPLTZ.getTIMEZONETAB(conn);
							if (timeZoneTab.checkID(id))
							{
								timeZoneTab.updateTable(conn, id);
							}
							// The offset is evaluated at source's already shifted time, not at the
							// original wall clock.
							targetOffset = timeZoneTab.getOffset(source, id);
						}
					}
					// The second daylight correction also uses source's zone, not target's.
					wasDaylight = timeZone.inDaylightTime(source.getTime());
					source.add(11, targetOffset / TIMESTAMPLTZ.HOUR_MILLISECOND);
					source.add(12, targetOffset % TIMESTAMPLTZ.HOUR_MILLISECOND / TIMESTAMPLTZ.MINUTE_MILLISECOND);
					isDaylight = timeZone.inDaylightTime(source.getTime());
					if (wasDaylight && !isDaylight)
					{
						source.add(14, 3600000);
					}
					else if (!wasDaylight && isDaylight)
					{
						source.add(14, -3600000);
					}
				}
			}
			// Both Custom zones: the shift is target's raw offset minus source's raw offset. For
			// source +05:30 and target +01:00 that is -16200000 ms, which gives -4 hours and -30
			// minutes.
			if (String.instancehelper_equals(targetId, "Custom") && String.instancehelper_equals(sourceId, "Custom"))
			{
				int rawOffset = source.getTimeZone().getRawOffset();
				int rawOffset2 = target.getTimeZone().getRawOffset();
				int difference = 0;
				if (rawOffset != rawOffset2)
				{
					difference = rawOffset - rawOffset2;
					difference = ((difference > 0) ? difference : (-difference));
				}
				if (rawOffset > rawOffset2)
				{
					difference = -difference;
				}
				source.add(11, difference / TIMESTAMPLTZ.HOUR_MILLISECOND);
				source.add(12, difference % TIMESTAMPLTZ.HOUR_MILLISECOND / TIMESTAMPLTZ.MINUTE_MILLISECOND);
			}
			// Copies all seven fields, so target keeps its own zone but takes source's shifted
			// wall-clock values.
			int year = source.get(1);
			int month = source.get(2);
			int day = source.get(5);
			int hour = source.get(11);
			int minute = source.get(12);
			int second = source.get(13);
			int millisecond = source.get(14);
			target.set(1, year);
			target.set(2, month);
			target.set(5, day);
			target.set(11, hour);
			target.set(12, minute);
			target.set(13, second);
			target.set(14, millisecond);
		}

		/// <summary>
		/// Each physical connection supplies its own time zone table; this method only forwards to
		/// it.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 66, 140
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal static TIMEZONETAB getTIMEZONETAB(Connection conn)
		{
			oracle.jdbc.@internal.OracleConnection oracleConnection = ((oracle.jdbc.OracleConnection)conn).physicalConnectionWithin();
			return oracleConnection.getTIMEZONETAB();
		}

		/// <summary>
		/// A zone that starts with '+' or '-' gets "GMT" in front of it, so "+05:30" becomes
		/// "GMT+05:30", which TimeZone.getTimeZone can parse.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 7, 136, 138,
			221, 226, 69, 135
		})]
		private static Calendar getDbTzCalendar(string zone)
		{
			int num = (int)String.instancehelper_charAt(zone, 0);
			string str;
			if (num == 43 || num == 45)
			{
				StringBuilder stringBuilder = new StringBuilder();
				str = stringBuilder.append("GMT").append(zone).toString();
			}
			else
			{
				str = zone;
			}
			TimeZone timeZone = TimeZone.getTimeZone(str);
			return new GregorianCalendar(timeZone);
		}

		/// <summary>
		/// Locks on the class, so only the first call reads the database zone. Every later call
		/// returns at once, whatever connection it is given.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			158, 36, 76, 135,
			140, 103, 107, 134
		}), Throws(new string[]
		{
			"java.sql.SQLException"
		}), Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synchronized)]
		private static void initDbTimeZone(Connection conn)
		{
			lock (ClassLiteral<TIMESTAMPLTZ>.Value)
			{
				if (!TIMESTAMPLTZ.cached)
				{
					oracle.jdbc.@internal.OracleConnection oracleConnection = ((oracle.jdbc.OracleConnection)conn).physicalConnectionWithin();
					string databaseTimeZone = oracleConnection.getDatabaseTimeZone();
					TIMESTAMPLTZ.dbtz = TIMESTAMPLTZ.getDbTzCalendar(databaseTimeZone);
					TIMESTAMPLTZ.cached = true;
				}
			}
		}

		static TIMESTAMPLTZ()
		{
			TIMESTAMPLTZ._Copyright_2007_Oracle_All_Rights_Reserved_ = null;
		}
	}
}
