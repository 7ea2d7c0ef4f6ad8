namespace oracle.jdbc.driver
{
	/// <summary>
	/// What the date and time accessors share: reading a row's DATE bytes (century+100,
	/// year-in-century+100, month, day, hour+1, minute+1, second+1, then for a TIMESTAMP the
	/// nanoseconds as a big-endian 4-byte integer) as wall time in the statement's time zone,
	/// and writing them as text.
	/// </summary>
	internal abstract class DateTimeCommonAccessor : Accessor
	{
		internal DateTimeCommonAccessor()
		{
		}

		/// <summary>Loads the class (its statics); does nothing else.</summary>
		internal static void qt()
		{
		}

		/// <summary>
		/// The year of the bytes at offset, as the database counts it: there is no year 0, so 1
		/// BC is -1 (century byte 100, year byte 99).
		/// </summary>
		internal virtual int oracleYear(int offset)
		{
			return ((rowSpaceByte[offset] & 0xFF) - 100) * 100 + ((rowSpaceByte[1 + offset] & 0xFF) - 100);
		}

		/// <summary>
		/// Text of a date and time, "yyyy-mm-dd hh:mm:ss" with the 24-hour clock (the hour
		/// decides before or after noon, so isAm adds nothing to it), then ".f" with the
		/// fraction's digits when nanos is 0 or more (-1: no fraction), then " " and the time
		/// zone when one is given.
		/// </summary>
		internal virtual string toText(int year, int month, int day, int hour, int minute, int second, int nanos, bool isAm, string timeZone)
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			if (year < 0)
			{
				text.append("-");
				year = -year;
			}
			text.append(pad(year, 4)).append("-").append(pad(month, 2)).append("-").append(pad(day, 2)).append(" ").append(pad(hour, 2)).append(":").append(pad(minute, 2)).append(":").append(pad(second, 2));
			if (nanos >= 0)
			{
				string fraction = nanos == 0 ? "0" : pad(nanos, 9).TrimEnd('0');
				text.append(".").append(fraction);
			}
			if (timeZone != null)
			{
				text.append(" ").append(timeZone);
			}
			return text.toString();
		}

		private static string pad(int value, int width)
		{
			return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture).PadLeft(width, '0');
		}

		/// <summary>
		/// The instant of the row's date and time read as wall time in the statement's time
		/// zone (whole seconds).
		/// </summary>
		internal virtual long getMillis(int row)
		{
			int offset = columnIndex + byteLength * row;
			int year = oracleYear(offset);
			java.util.Calendar calendar = java.util.Calendar.getInstance(statement.getDefaultTimeZone(true));
			calendar.set(java.util.Calendar.ERA, year > 0 ? java.util.GregorianCalendar.AD : java.util.GregorianCalendar.BC);
			calendar.set(java.util.Calendar.YEAR, year > 0 ? year : -year);
			calendar.set(java.util.Calendar.MONTH, (rowSpaceByte[2 + offset] & 0xFF) - 1);
			calendar.set(java.util.Calendar.DAY_OF_MONTH, rowSpaceByte[3 + offset] & 0xFF);
			calendar.set(java.util.Calendar.HOUR_OF_DAY, (rowSpaceByte[4 + offset] & 0xFF) - 1);
			calendar.set(java.util.Calendar.MINUTE, (rowSpaceByte[5 + offset] & 0xFF) - 1);
			calendar.set(java.util.Calendar.SECOND, (rowSpaceByte[6 + offset] & 0xFF) - 1);
			calendar.set(java.util.Calendar.MILLISECOND, 0);
			return calendar.getTimeInMillis();
		}

		// The null indicator check every getter starts with: error 21 without a row buffer,
		// true for a NULL row.
		private bool isNull(int row)
		{
			if (rowSpaceIndicator == null)
			{
				java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				exception.fillInStackTrace();
				throw exception;
			}
			return rowSpaceIndicator[indicatorIndex + row] == -1;
		}

		/// <summary>The row's date and time of day as a java.sql.Date; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual java.sql.Date getDate(int row)
		{
			return isNull(row) ? null : new java.sql.Date(getMillis(row));
		}

		/// <summary>The row's time of day as a java.sql.Time, on 1 January 1970; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual java.sql.Time getTime(int row)
		{
			if (isNull(row))
			{
				return null;
			}
			int offset = columnIndex + byteLength * row;
			java.util.Calendar calendar = java.util.Calendar.getInstance(statement.getDefaultTimeZone(true));
			calendar.set(1970, 0, 1, (rowSpaceByte[4 + offset] & 0xFF) - 1, (rowSpaceByte[5 + offset] & 0xFF) - 1, (rowSpaceByte[6 + offset] & 0xFF) - 1);
			calendar.set(java.util.Calendar.MILLISECOND, 0);
			return new java.sql.Time(calendar.getTimeInMillis());
		}

		/// <summary>
		/// The row's date and time as a java.sql.Timestamp, with the nanoseconds of a slot wider
		/// than a DATE's 7 bytes; null for NULL.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual java.sql.Timestamp getTimestamp(int row)
		{
			if (isNull(row))
			{
				return null;
			}
			java.sql.Timestamp timestamp = new java.sql.Timestamp(getMillis(row));
			if (byteLength >= 11)
			{
				timestamp.setNanos(global::oracle.sql.TIMESTAMP.getNanos(rowSpaceByte, columnIndex + byteLength * row + 7));
			}
			return timestamp;
		}

		/// <summary>The row's first 7 bytes as a DATE; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::oracle.sql.DATE getDATE(int row)
		{
			if (isNull(row))
			{
				return null;
			}
			byte[] bytes = new byte[7];
			global::System.Array.Copy(rowSpaceByte, columnIndex + byteLength * row, bytes, 0, 7);
			return new global::oracle.sql.DATE(bytes);
		}
	}
}
