/*
 * Turns epoch milliseconds into the century, year, month and day bytes of an Oracle DATE in the
 * statement's default time zone, with calendar arithmetic done by hand. Floor-division helpers
 * keep negative instants on the right day. setOracleHMS and setOracleNanos fill the time and
 * fraction bytes. setOracleCYMD returns the milliseconds into the local day so callers can pass
 * them on to setOracleHMS.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	internal abstract class DateCommonBinder : Binder
	{
		internal const int GREGORIAN_CUTOVER_YEAR = 1582;

		/// <summary>
		/// Instants at or after this value use the Gregorian branch of setOracleCYMD; earlier ones
		/// use Julian arithmetic.
		/// </summary>
		internal const long GREGORIAN_CUTOVER = -12219292800000L;

		internal const int JAN_1_1_JULIAN_DAY = 1721426;

		internal const int EPOCH_JULIAN_DAY = 2440588;

		internal const int ONE_SECOND = 1000;

		internal const int ONE_MINUTE = 60000;

		internal const int ONE_HOUR = 3600000;

		internal const long ONE_DAY = 86400000L;

		/// <summary>
		/// Days before each zero-based month in a common year. Index 2 is 59, so March 1 is
		/// zero-based day 59.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int[] NUM_DAYS = new int[]
		{
			0,
			31,
			59,
			90,
			120,
			151,
			181,
			212,
			243,
			273,
			304,
			334
		};

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int[] LEAP_NUM_DAYS = new int[]
		{
			0,
			31,
			60,
			91,
			121,
			152,
			182,
			213,
			244,
			274,
			305,
			335
		};

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int[] MONTH_LENGTH = new int[]
		{
			31,
			28,
			31,
			30,
			31,
			30,
			31,
			31,
			30,
			31,
			30,
			31
		};

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int[] LEAP_MONTH_LENGTH = new int[]
		{
			31,
			29,
			31,
			30,
			31,
			30,
			31,
			31,
			30,
			31,
			30,
			31
		};

		/// <summary>
		/// Byte positions within the encoding; positions 7 to 10 hold nanoseconds for
		/// timestamp-sized slots.
		/// </summary>
		internal const int ORACLE_DATE_CENTURY = 0;

		internal const int ORACLE_DATE_YEAR = 1;

		internal const int ORACLE_DATE_MONTH = 2;

		internal const int ORACLE_DATE_DAY = 3;

		internal const int ORACLE_DATE_HOUR = 4;

		internal const int ORACLE_DATE_MIN = 5;

		internal const int ORACLE_DATE_SEC = 6;

		internal const int ORACLE_DATE_NANO1 = 7;

		internal const int ORACLE_DATE_NANO2 = 8;

		internal const int ORACLE_DATE_NANO3 = 9;

		internal const int ORACLE_DATE_NANO4 = 10;

		private static int HOUR_MILLISECOND = 3600000;

		private static int MINUTE_MILLISECOND = 60000;

		private static int SECOND_MILLISECOND = 1000;

		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureDateCommonBinderLoaded()
		{
		}

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static long floorDivide(long x, long y)
		{
			// Rounds toward negative infinity. For example, floorDivide(-1, 7) is -1, and
			// floorDivide(-7, 7) is also -1.
			return (x < 0L) ? ((x + 1L) / y - 1L) : (x / y);
		}

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int floorDivide(long x, int y, int[] remainder)
		{
			int result;
			if (x >= 0L)
			{
				remainder[0] = (int)(x % (long)y);
				result = (int)(x / (long)y);
			}
			else
			{
				int quotient = (int)((x + 1L) / (long)y - 1L);
				// The remainder is never negative: x = -1 and y = 365 give quotient -1 and
				// remainder 364.
				remainder[0] = (int)(x - (long)(quotient * y));
				result = quotient;
			}
			return result;
		}

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int floorDivide(int x, int y, int[] remainder)
		{
			int result;
			if (x >= 0)
			{
				remainder[0] = x % y;
				result = x / y;
			}
			else
			{
				int quotient = (x + 1) / y - 1;
				remainder[0] = x - quotient * y;
				result = quotient;
			}
			return result;
		}

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int floorDivide(int x, int y)
		{
			return (x < 0) ? ((x + 1) / y - 1) : (x / y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static long zoneOffset(TimeZone zone, int year, int month, int day, int dayOfWeek, int milliseconds)
		{
			// Era 1 is passed for year 0 and later, and 0 before it, as TimeZone.getOffset
			// expects.
			int era = (year >= 0) ? 1 : 0;
			return zone.getOffset(era, year, month, day, dayOfWeek, milliseconds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateCommonBinder()
		{
		}

		internal static void setOracleNanos(long nanos, byte[] rowSpaceByte, int byteOffset)
		{
			// Nanoseconds are written big-endian into bytes 7 to 10, with the low byte at 10.
			rowSpaceByte[10 + byteOffset] = (byte)(nanos & 255L);
			rowSpaceByte[9 + byteOffset] = (byte)(nanos >> 8 & 255L);
			rowSpaceByte[8 + byteOffset] = (byte)(nanos >> 16 & 255L);
			rowSpaceByte[7 + byteOffset] = (byte)(nanos >> 24 & 255L);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void setOracleHMS(int ms, byte[] rowSpaceByte, int byteOffset)
		{
			if (ms < 0)
			{
				string msg = "Assertion botch: negative time";
				throw new RuntimeException(msg);
			}
			// For example, 3723000 ms gives 3723 s, so second 3 stores 4, minute 2 stores 3, and
			// hour 1 stores 2. Values of 24 hours or more are not wrapped.
			ms /= 1000;
			rowSpaceByte[6 + byteOffset] = (byte)(ms % 60 + 1);
			ms /= 60;
			rowSpaceByte[5 + byteOffset] = (byte)(ms % 60 + 1);
			ms /= 60;
			rowSpaceByte[4 + byteOffset] = (byte)(ms + 1);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int setOracleCYMD(long millis, byte[] b, int index, OraclePreparedStatement stmt)
		{
			TimeZone defaultTimeZone = stmt.getDefaultTimeZone(true);
			Calendar cachedUTCUSCalendar = stmt.cachedUTCUSCalendar;
			cachedUTCUSCalendar.setTimeInMillis(millis);
			Calendar defaultCalendar = stmt.getDefaultCalendar();
			defaultCalendar.setTimeInMillis(millis);
			// Only the raw, non-daylight offset is applied here; daylight saving is added after
			// the date is known.
			int rawOffset = defaultCalendar.get(Calendar.ZONE_OFFSET);
			long localMillis = millis + (long)rawOffset;
			long epochDay;
			int dayOfYear;
			int year;
			int isLeap;
			int dayOfWeek;
			if (localMillis >= -12219292800000L)
			{
				// Counts days since January 1 of year 1. Epoch 0 gives 719162, which splits into 4
				// cycles of 400 years, 3 centuries, 17 four-year blocks and 1 year, leaving
				// remainder 0, so the year becomes 1970 and the day of the year 0.
				epochDay = 2440588L + DateCommonBinder.floorDivide(localMillis, 86400000L) - 1721426L;
				int n400;
				int n100;
				int n4;
				int n1;
				if (epochDay > 0L)
				{
					n400 = (int)(epochDay / 146097L);
					dayOfYear = (int)(epochDay % 146097L);
					n100 = dayOfYear / 36524;
					dayOfYear %= 36524;
					n4 = dayOfYear / 1461;
					dayOfYear %= 1461;
					n1 = dayOfYear / 365;
					dayOfYear %= 365;
				}
				else
				{
					int[] remainder = new int[1];
					n400 = DateCommonBinder.floorDivide(epochDay, 146097, remainder);
					n100 = DateCommonBinder.floorDivide(remainder[0], 36524, remainder);
					n4 = DateCommonBinder.floorDivide(remainder[0], 1461, remainder);
					n1 = DateCommonBinder.floorDivide(remainder[0], 365, remainder);
					dayOfYear = remainder[0];
				}
				year = 400 * n400 + 100 * n100 + 4 * n4 + n1;
				// A count of 4 lands on the last day of a leap cycle, so the day is day 365 of the
				// year just counted and no increment is made.
				if (n100 == 4 || n1 == 4)
				{
					dayOfYear = 365;
				}
				else
				{
					year++;
				}
				isLeap = ((year & 3) == 0 && ((year % 100 != 0) || year % 400 == 0)) ? 1 : 0;
				dayOfWeek = (int)((epochDay + 1L) % 7L);
			}
			else
			{
				// The Julian branch uses its own day base and a leap year every fourth year, with
				// no century rule.
				epochDay = 2440588L + DateCommonBinder.floorDivide(localMillis, 86400000L) - 1721424L;
				year = (int)DateCommonBinder.floorDivide(4L * epochDay + 1464L, 1461L);
				long yearStart = 365 * (year - 1) + DateCommonBinder.floorDivide(year - 1, 4);
				dayOfYear = (int)(epochDay - yearStart);
				isLeap = (((year & 3) != 0) ? 0 : 1);
				dayOfWeek = (int)((epochDay - 1L) % 7L);
			}
			int correction = 0;
			// The correction makes February count as 30 days so the month formula works. For
			// example, common-year day 59 gives (12 * 61 + 6) / 367 = 2 (March), day 1.
			int marchFirst = ((isLeap == 0) ? 59 : 60);
			if (dayOfYear >= marchFirst)
			{
				correction = ((isLeap == 0) ? 2 : 1);
			}
			int month = (12 * (dayOfYear + correction) + 6) / 367;
			int dayOfMonth = dayOfYear - ((isLeap != 0) ? LEAP_NUM_DAYS[month] : NUM_DAYS[month]) + 1;
			// Converts to Calendar's 1-based weekday; the negative remainders the Julian branch
			// can produce need 8.
			dayOfWeek += ((dayOfWeek >= 0) ? 1 : 8);
			long days = localMillis / 86400000L;
			int millisInDay = (int)(localMillis - days * 86400000L);
			if (millisInDay < 0)
			{
				millisInDay = (int)((long)millisInDay + 86400000L);
			}
			long offset = DateCommonBinder.zoneOffset(defaultTimeZone, year, month, dayOfMonth, dayOfWeek, millisInDay);
			// Keeps only the daylight-saving part, because the raw offset is already in
			// localMillis.
			offset -= (long)rawOffset;
			millisInDay = (int)((long)millisInDay + offset);
			// A shift that passes midnight moves to the next day, wrapping the month and year as
			// needed.
			if ((long)millisInDay >= 86400000L)
			{
				millisInDay = (int)((long)millisInDay - 86400000L);
				dayOfMonth++;
				int monthLength = (isLeap != 0) ? LEAP_MONTH_LENGTH[month] : MONTH_LENGTH[month];
				if (dayOfMonth > monthLength)
				{
					dayOfMonth = 1;
					month++;
					if (month == 12)
					{
						month = 0;
						year++;
					}
				}
			}
			// Years at or below zero are moved down by one, so 0 becomes -1.
			if (year <= 0)
			{
				year += -1;
			}
			// Years outside -4712 to 9999 raise error 268.
			if (year > 9999 || year < -4712)
			{
				var ex = DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 268);
				throw ex;
			}
			// Century and year are each stored plus 100, and month plus one: 1970 January gives
			// 119, 170, 1.
			b[0 + index] = (byte)(year / 100 + 100);
			b[1 + index] = (byte)(year % 100 + 100);
			b[2 + index] = (byte)(month + 1);
			b[3 + index] = (byte)dayOfMonth;
			return millisInDay;
		}
	}
}
