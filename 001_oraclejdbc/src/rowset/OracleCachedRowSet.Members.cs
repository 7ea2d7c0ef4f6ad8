namespace oracle.jdbc.rowset
{
	/// <summary>
	/// The part of the cached row set that its other two pieces call: the cursor moves, the
	/// index-based getters and updaters, filling the row set from a result set (populate, or
	/// execute through its reader) and writing its changes back (acceptChanges through its
	/// writer), copies and release.
	/// </summary>
	public partial class OracleCachedRowSet
	{
		/// <summary>
		/// An empty row set with the driver's reader and writer: execute fills it through its
		/// connection, acceptChanges writes its changes back.
		/// </summary>
		public OracleCachedRowSet()
		{
			this.reader = new OracleCachedRowSetReader();
			this.writer = new OracleCachedRowSetWriter();
		}

		void global::System.IDisposable.Dispose()
		{
			this.close();
		}

		// ------------------------------------------------------------------ cursor

		/// <summary>Moves to the next row; false (and after the last row) when there is none.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool next()
		{
			bool onRow;
			if (this.presentRow >= this.rowCount)
			{
				this.presentRow = this.rowCount + 1;
				onRow = false;
			}
			else
			{
				this.presentRow++;
				onRow = true;
			}
			this.notifyCursorMoved();
			return onRow;
		}

		/// <summary>Moves to the row before; false (and before the first row) when there is none.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool previous()
		{
			bool onRow;
			if (this.presentRow <= 1)
			{
				this.presentRow = 0;
				onRow = false;
			}
			else
			{
				this.presentRow = global::System.Math.Min(this.presentRow, this.rowCount + 1) - 1;
				onRow = true;
			}
			this.notifyCursorMoved();
			return onRow;
		}

		/// <summary>
		/// Moves to row number row; a negative number counts back from the end (-1 is the last row).
		/// 0 puts the cursor before the first row; a number past either end puts it after the last
		/// row or before the first, and returns false.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool absolute(int row)
		{
			int target = row >= 0 ? row : this.rowCount + 1 + row;
			bool onRow;
			if (target > this.rowCount)
			{
				this.presentRow = this.rowCount + 1;
				onRow = false;
			}
			else if (target < 1)
			{
				this.presentRow = 0;
				onRow = false;
			}
			else
			{
				this.presentRow = target;
				onRow = true;
			}
			this.notifyCursorMoved();
			return onRow;
		}

		/// <summary>Whether the cursor is past the last row (on an empty row set, once afterLast put it at 1).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isAfterLast()
		{
			return this.presentRow > this.rowCount;
		}

		/// <summary>
		/// The row the update and read methods work on: the insert row while the cursor is on it,
		/// else the row at the cursor (error 82 before the first row or after the last).
		/// </summary>
		protected internal virtual OracleRow getCurrentRow()
		{
			if (this.insertRowFlag)
			{
				return this.pendingInsertRow;
			}
			if (this.presentRow < 1 || this.presentRow > this.rowCount)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 82);
				ex.fillInStackTrace();
				throw ex;
			}
			return (OracleRow)this.rows.elementAt(this.presentRow - 1);
		}

		/// <summary>The number of the column named so, case not counting (error 6 for a name no column has).</summary>
		protected internal virtual int getColumnIndex(string columnName)
		{
			if (columnName != null && this.rowsetMetaData != null)
			{
				for (int i = 1; i <= this.colCount; i++)
				{
					if (string.Equals(columnName, this.rowsetMetaData.getColumnName(i), global::System.StringComparison.OrdinalIgnoreCase))
					{
						return i;
					}
				}
			}
			global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 6, columnName);
			ex.fillInStackTrace();
			throw ex;
		}

		// A column number from 1 to colCount (error 3 else).
		private void checkColumnIndex(int columnIndex)
		{
			if (columnIndex < 1 || columnIndex > this.colCount)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 3);
				ex.fillInStackTrace();
				throw ex;
			}
		}

		// ------------------------------------------------------------------ getters

		/// <summary>The description of the row set's columns.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSetMetaData getMetaData()
		{
			return this.rowsetMetaData;
		}

		/// <summary>
		/// The column's value in the current row, as the row set holds it (a changed value once the
		/// column was updated); wasNull tells afterwards whether it was null.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int columnIndex)
		{
			this.checkColumnIndex(columnIndex);
			object value = this.getCurrentRow().getColumn(columnIndex);
			this.previousColumnWasNull = value == null;
			return value;
		}

		/// <summary>
		/// As getObject(columnIndex): the row set holds each value as the Java object it was read or
		/// set as, so there is no SQL type left for the map to name a class for.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int columnIndex, global::java.util.Map map)
		{
			return this.getObject(columnIndex);
		}

		/// <summary>The value's text (its toString); null for null.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getString(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? null : value.ToString();
		}

		/// <summary>A Boolean as it is, a number as not 0, text "true" or "false" (case not counting) or a number; false for null.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getBoolean(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null)
			{
				return false;
			}
			if (value is global::java.lang.Boolean)
			{
				return ((global::java.lang.Boolean)value).booleanValue();
			}
			if (value is string)
			{
				string text = global::java.lang.String.instancehelper_trim((string)value);
				if (string.Equals(text, "true", global::System.StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
				if (string.Equals(text, "false", global::System.StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			return this.toNumber(value).doubleValue() != 0;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual byte getByte(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? (byte)0 : this.toNumber(value).byteValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual short getShort(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? (short)0 : this.toNumber(value).shortValue();
		}

		/// <summary>A number's int value (cut as Java's intValue cuts), text read as a number; 0 for null.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getInt(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? 0 : this.toNumber(value).intValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long getLong(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? 0L : this.toNumber(value).longValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual float getFloat(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? 0f : this.toNumber(value).floatValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual double getDouble(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? 0d : this.toNumber(value).doubleValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.math.BigDecimal getBigDecimal(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null)
			{
				return null;
			}
			global::java.lang.Number number = this.toNumber(value);
			return number as global::java.math.BigDecimal ?? new global::java.math.BigDecimal(number.toString());
		}

		/// <summary>The value with scale digits after the point, rounded half up.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.math.BigDecimal getBigDecimal(int columnIndex, int scale)
		{
			global::java.math.BigDecimal value = this.getBigDecimal(columnIndex);
			return value == null ? null : value.setScale(scale, global::java.math.BigDecimal.ROUND_HALF_UP);
		}

		/// <summary>A byte array as it is (error 4 for any other value).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual byte[] getBytes(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null || value is byte[])
			{
				return (byte[])value;
			}
			throw this.conversionError();
		}

		/// <summary>A date or time value as a java.sql.Date of the same instant; text in the form yyyy-mm-dd.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Date getDate(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null || value is global::java.sql.Date)
			{
				return (global::java.sql.Date)value;
			}
			if (value is global::java.util.Date)
			{
				return new global::java.sql.Date(((global::java.util.Date)value).getTime());
			}
			if (value is string)
			{
				return this.parse(() => global::java.sql.Date.valueOf(global::java.lang.String.instancehelper_trim((string)value)));
			}
			throw this.conversionError();
		}

		/// <summary>
		/// The date of the value (its year, month and day in the default time zone) as that date
		/// is at midnight in the calendar's time zone.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Date getDate(int columnIndex, global::java.util.Calendar c)
		{
			global::java.sql.Date value = this.getDate(columnIndex);
			return value == null ? null : new global::java.sql.Date(this.inCalendar(value, c, true, false));
		}

		/// <summary>A date or time value as a java.sql.Time of the same instant; text in the form hh:mm:ss.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Time getTime(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null || value is global::java.sql.Time)
			{
				return (global::java.sql.Time)value;
			}
			if (value is global::java.util.Date)
			{
				return new global::java.sql.Time(((global::java.util.Date)value).getTime());
			}
			if (value is string)
			{
				return this.parse(() => global::java.sql.Time.valueOf(global::java.lang.String.instancehelper_trim((string)value)));
			}
			throw this.conversionError();
		}

		/// <summary>The time of day of the value (in the default time zone) as that time is on 1970-01-01 in the calendar's time zone.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Time getTime(int columnIndex, global::java.util.Calendar c)
		{
			global::java.sql.Time value = this.getTime(columnIndex);
			return value == null ? null : new global::java.sql.Time(this.inCalendar(value, c, false, true));
		}

		/// <summary>A date or time value as a java.sql.Timestamp of the same instant; text in the form yyyy-mm-dd hh:mm:ss[.f...].</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null || value is global::java.sql.Timestamp)
			{
				return (global::java.sql.Timestamp)value;
			}
			if (value is global::java.util.Date)
			{
				return new global::java.sql.Timestamp(((global::java.util.Date)value).getTime());
			}
			if (value is string)
			{
				return this.parse(() => global::java.sql.Timestamp.valueOf(global::java.lang.String.instancehelper_trim((string)value)));
			}
			throw this.conversionError();
		}

		/// <summary>
		/// The date and time of the value (in the default time zone) as they are in the calendar's
		/// time zone; the fraction of the second stays.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(int columnIndex, global::java.util.Calendar c)
		{
			global::java.sql.Timestamp value = this.getTimestamp(columnIndex);
			if (value == null)
			{
				return null;
			}
			global::java.sql.Timestamp shifted = new global::java.sql.Timestamp(this.inCalendar(value, c, true, true));
			shifted.setNanos(value.getNanos());
			return shifted;
		}

		/// <summary>Text or a CLOB's text as bytes, one per character (a character past 0xFF as '?'); a byte array as it is.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getAsciiStream(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null)
			{
				return null;
			}
			if (value is byte[])
			{
				return new global::java.io.ByteArrayInputStream((byte[])value);
			}
			string text = this.toText(value);
			byte[] bytes = new byte[text.Length];
			for (int i = 0; i < text.Length; i++)
			{
				bytes[i] = text[i] > 0xff ? (byte)'?' : (byte)text[i];
			}
			return new global::java.io.ByteArrayInputStream(bytes);
		}

		/// <summary>Text or a CLOB's text as two bytes a character, the high byte first.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getUnicodeStream(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			return value == null ? null : new global::java.io.ByteArrayInputStream(global::System.Text.Encoding.BigEndianUnicode.GetBytes(this.toText(value)));
		}

		/// <summary>A byte array's bytes (error 4 for any other value).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getBinaryStream(int columnIndex)
		{
			byte[] value = this.getBytes(columnIndex);
			return value == null ? null : new global::java.io.ByteArrayInputStream(value);
		}

		/// <summary>Text, or a CLOB's text, as a reader.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.Reader getCharacterStream(int columnIndex)
		{
			object value = this.getObject(columnIndex);
			if (value == null)
			{
				return null;
			}
			global::java.sql.Clob clob = value as global::java.sql.Clob;
			return clob != null ? clob.getCharacterStream() : new global::java.io.StringReader(this.toText(value));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Ref getRef(int columnIndex)
		{
			return this.getAs<global::java.sql.Ref>(columnIndex);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Blob getBlob(int columnIndex)
		{
			return this.getAs<global::java.sql.Blob>(columnIndex);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Clob getClob(int columnIndex)
		{
			return this.getAs<global::java.sql.Clob>(columnIndex);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Array getArray(int columnIndex)
		{
			return this.getAs<global::java.sql.Array>(columnIndex);
		}

		// The value when it is a T, null for null (error 4 for a value of another kind).
		private T getAs<T>(int columnIndex) where T : class
		{
			object value = this.getObject(columnIndex);
			if (value == null || value is T)
			{
				return (T)value;
			}
			throw this.conversionError();
		}

		// A number as it is, a Boolean as 1 or 0, text read as a decimal number (error 4 for other values and for text that is no number).
		private global::java.lang.Number toNumber(object value)
		{
			if (value is global::java.lang.Number)
			{
				return (global::java.lang.Number)value;
			}
			if (value is global::java.lang.Boolean)
			{
				return global::java.lang.Integer.valueOf(((global::java.lang.Boolean)value).booleanValue() ? 1 : 0);
			}
			if (value is string)
			{
				return this.parse(() => new global::java.math.BigDecimal(global::java.lang.String.instancehelper_trim((string)value)));
			}
			throw this.conversionError();
		}

		// Text, or a CLOB's text (error 4 for other values).
		private string toText(object value)
		{
			if (value is string)
			{
				return (string)value;
			}
			global::java.sql.Clob clob = value as global::java.sql.Clob;
			if (clob != null)
			{
				return this.readText(clob.getCharacterStream(), int.MaxValue);
			}
			throw this.conversionError();
		}

		// Reads text into a value; text that does not read (NumberFormatException, IllegalArgumentException) raises error 4.
		private T parse<T>(global::System.Func<T> read)
		{
			try
			{
				return read();
			}
			catch (global::java.lang.IllegalArgumentException)
			{
				throw this.conversionError();
			}
		}

		private global::java.sql.SQLException conversionError()
		{
			global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 4);
			ex.fillInStackTrace();
			return ex;
		}

		// The instant at which the calendar's time zone shows the value's date and/or time of day
		// as the default time zone shows them (the date 1970-01-01 and the time 00:00:00.000 stand
		// in for the parts not taken).
		private long inCalendar(global::java.util.Date value, global::java.util.Calendar c, bool date, bool time)
		{
			global::java.util.Calendar local = global::java.util.Calendar.getInstance();
			local.setTime(value);
			global::java.util.Calendar target = (global::java.util.Calendar)c.clone();
			target.set(
				date ? local.get(global::java.util.Calendar.YEAR) : 1970,
				date ? local.get(global::java.util.Calendar.MONTH) : global::java.util.Calendar.JANUARY,
				date ? local.get(global::java.util.Calendar.DATE) : 1,
				time ? local.get(global::java.util.Calendar.HOUR_OF_DAY) : 0,
				time ? local.get(global::java.util.Calendar.MINUTE) : 0,
				time ? local.get(global::java.util.Calendar.SECOND) : 0);
			target.set(global::java.util.Calendar.MILLISECOND, time ? local.get(global::java.util.Calendar.MILLISECOND) : 0);
			return target.getTimeInMillis();
		}

		// ------------------------------------------------------------------ updaters

		/// <summary>
		/// Sets the column of the current row (or of the insert row) to the value. The row is marked
		/// updated only by updateRow. A read-only row set refuses (error 309).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateObject(int columnIndex, object value)
		{
			this.updateColumn(this.checkUpdatable(columnIndex), columnIndex, value, false);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateNull(int columnIndex)
		{
			this.updateObject(columnIndex, null);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBoolean(int columnIndex, bool b)
		{
			this.updateObject(columnIndex, global::java.lang.Boolean.valueOf(b));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateByte(int columnIndex, byte b)
		{
			this.updateObject(columnIndex, global::java.lang.Byte.valueOf(b));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateShort(int columnIndex, short s)
		{
			this.updateObject(columnIndex, global::java.lang.Short.valueOf(s));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateInt(int columnIndex, int i)
		{
			this.updateObject(columnIndex, global::java.lang.Integer.valueOf(i));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateLong(int columnIndex, long l)
		{
			this.updateObject(columnIndex, global::java.lang.Long.valueOf(l));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateFloat(int columnIndex, float f)
		{
			this.updateObject(columnIndex, new global::java.lang.Float(f));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateDouble(int columnIndex, double d)
		{
			this.updateObject(columnIndex, new global::java.lang.Double(d));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBigDecimal(int columnIndex, global::java.math.BigDecimal bd)
		{
			this.updateObject(columnIndex, bd);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateString(int columnIndex, string str)
		{
			this.updateObject(columnIndex, str);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBytes(int columnIndex, byte[] barr)
		{
			this.updateObject(columnIndex, barr);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateTimestamp(int columnIndex, global::java.sql.Timestamp t)
		{
			this.updateObject(columnIndex, t);
		}

		/// <summary>Sets the column to a copy of the CLOB, which the row set keeps without a connection.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateClob(int columnIndex, global::java.sql.Clob clob)
		{
			OracleRow row = this.checkUpdatable(columnIndex);
			this.updateColumn(row, columnIndex, clob == null || clob is OracleSerialClob ? clob : new OracleSerialClob(clob), false);
		}

		/// <summary>Sets the column to the first length characters of the reader (fewer where it ends), as text.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateCharacterStream(int columnIndex, global::java.io.Reader r, int length)
		{
			this.updateCharacterStreamInternal(columnIndex, r, length, false);
		}

		/// <summary>
		/// Sets the column to the first length characters of the reader, as text; national marks it
		/// as text in the national character set, which the writer binds as such.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		protected internal virtual void updateCharacterStreamInternal(int columnIndex, global::java.io.Reader r, int length, bool national)
		{
			OracleRow row = this.checkUpdatable(columnIndex);
			this.updateColumn(row, columnIndex, r == null ? null : this.readText(r, length), national);
		}

		/// <summary>Sets the column to the first length bytes of the stream (fewer where it ends).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBinaryStream(int columnIndex, global::java.io.InputStream @is, int length)
		{
			OracleRow row = this.checkUpdatable(columnIndex);
			this.updateColumn(row, columnIndex, @is == null ? null : this.readBytes(@is, length), false);
		}

		/// <summary>Sets the column to the first length bytes of the stream as text, a character a byte.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateAsciiStream(int columnIndex, global::java.io.InputStream @is, int length)
		{
			OracleRow row = this.checkUpdatable(columnIndex);
			string text = null;
			if (@is != null)
			{
				byte[] bytes = this.readBytes(@is, length);
				char[] chars = new char[bytes.Length];
				for (int i = 0; i < bytes.Length; i++)
				{
					chars[i] = (char)bytes[i];
				}
				text = new string(chars);
			}
			this.updateColumn(row, columnIndex, text, false);
		}

		// The row a column update goes to, once the row set is found updatable (error 309), the
		// column number valid (error 3) and the cursor on a row (error 82).
		private OracleRow checkUpdatable(int columnIndex)
		{
			if (this.isReadOnly())
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			this.checkColumnIndex(columnIndex);
			return this.getCurrentRow();
		}

		// An update of a row of the set leaves an update pending for updateRow; the insert row's
		// values wait for insertRow instead.
		private void updateColumn(OracleRow row, int columnIndex, object value, bool national)
		{
			row.updateObject(columnIndex, value, national);
			if (!this.insertRowFlag)
			{
				this.updateRowFlag = true;
			}
		}

		private string readText(global::java.io.Reader r, int length)
		{
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
			char[] chunk = new char[4096];
			try
			{
				while (text.Length < length)
				{
					int read = r.read(chunk, 0, global::System.Math.Min(chunk.Length, length - text.Length));
					if (read < 0)
					{
						break;
					}
					text.Append(chunk, 0, read);
				}
			}
			catch (global::java.io.IOException e)
			{
				throw this.ioError(e);
			}
			return text.ToString();
		}

		private byte[] readBytes(global::java.io.InputStream @is, int length)
		{
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			byte[] chunk = new byte[4096];
			try
			{
				while (bytes.Length < length)
				{
					int read = @is.read(chunk, 0, (int)global::System.Math.Min(chunk.Length, length - bytes.Length));
					if (read < 0)
					{
						break;
					}
					bytes.Write(chunk, 0, read);
				}
			}
			catch (global::java.io.IOException e)
			{
				throw this.ioError(e);
			}
			return bytes.ToArray();
		}

		private global::java.sql.SQLException ioError(global::java.io.IOException e)
		{
			global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), e);
			ex.fillInStackTrace();
			return ex;
		}

		// ------------------------------------------------------------------ reading and writing

		/// <summary>
		/// Fills the row set with the rows of the result set, read to its end, and the description of
		/// its columns; the cursor goes before the first row and listeners hear of the change. The
		/// result set is kept for getStatement.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void populate(global::java.sql.ResultSet rs)
		{
			if (rs == null)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "null result set");
				ex.fillInStackTrace();
				throw ex;
			}
			OracleRowSetMetaData metaData = new OracleRowSetMetaData(rs.getMetaData());
			int columns = metaData.getColumnCount();
			global::java.util.Vector read = new global::java.util.Vector();
			while (rs.next())
			{
				object[] values = new object[columns];
				for (int i = 0; i < columns; i++)
				{
					values[i] = rs.getObject(i + 1);
				}
				read.add(new OracleRow(columns, values));
			}
			this.rowsetMetaData = metaData;
			this.colCount = columns;
			this.rows = read;
			this.rowCount = read.size();
			this.presentRow = 0;
			this.insertRowFlag = false;
			this.updateRowFlag = false;
			this.pendingInsertRow = null;
			this.resultSet = rs;
			this.notifyRowSetChanged();
		}

		/// <summary>Fills the row set through its reader, which runs the command over the row set's connection (error 322 without a reader).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void execute()
		{
			if (this.reader == null)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 322);
				ex.fillInStackTrace();
				throw ex;
			}
			this.reader.readData(this);
		}

		/// <summary>As execute(), over the connection given, which the row set keeps open.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void execute(global::java.sql.Connection conn)
		{
			this.connection = conn;
			this.isConnectionStayingOpenForTxnControl = true;
			this.execute();
		}

		/// <summary>
		/// Writes the changed rows back through the writer and commits on the connection; then the
		/// changes count as the row set's original values (deleted rows go). A failure, a conflict
		/// (error 318) or a missing writer (error 323) is raised as a SyncProviderException whose
		/// cause is the SQLException. A connection the row set opened itself is closed afterwards.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "javax.sql.rowset.spi.SyncProviderException" })]
		public virtual void acceptChanges()
		{
			try
			{
				if (this.writer == null)
				{
					global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 323);
					ex.fillInStackTrace();
					throw ex;
				}
				global::java.sql.Connection conn = this.getConnectionInternal();
				if (!this.writer.writeData(this))
				{
					global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 318);
					ex.fillInStackTrace();
					throw ex;
				}
				conn.commit();
				this.setOriginal();
			}
			catch (global::javax.sql.rowset.spi.SyncProviderException)
			{
				throw;
			}
			catch (global::java.sql.SQLException e)
			{
				throw new global::javax.sql.rowset.spi.SyncProviderException(e.getMessage(), e);
			}
			finally
			{
				if (!this.isConnectionStayingOpenForTxnControl && this.connection != null)
				{
					this.connection.close();
					this.connection = null;
				}
			}
		}

		/// <summary>
		/// Makes row number row's changes its original values (clearing its marks), or takes it out
		/// when it is deleted; true when it was taken out, so the same number holds the next row.
		/// </summary>
		protected internal virtual bool setOriginalRowInternal(int row)
		{
			OracleRow oracleRow = (OracleRow)this.rows.elementAt(row - 1);
			if (oracleRow.isRowDeleted())
			{
				this.rows.remove(row - 1);
				this.rowCount--;
				return true;
			}
			oracleRow.makeUpdatesOriginal();
			return false;
		}

		// ------------------------------------------------------------------ copies and release

		/// <summary>
		/// A copy with its own rows (values, changes and marks), the same column description,
		/// parameters, command and properties, and the cursor where it is; it has no listener and no
		/// connection, and the driver's own reader and writer.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::javax.sql.rowset.CachedRowSet createCopy()
		{
			OracleCachedRowSet copy = new OracleCachedRowSet();
			copy.rowsetMetaData = this.rowsetMetaData;
			copy.colCount = this.colCount;
			foreach (object row in this.rows.toArray())
			{
				copy.rows.add(((OracleRow)row).createCopy());
			}
			copy.rowCount = this.rowCount;
			copy.presentRow = this.presentRow;
			foreach (object parameter in this.param.toArray())
			{
				copy.param.add(parameter);
			}
			copy.setType(this.getType());
			copy.setConcurrency(this.getConcurrency());
			copy.setReadOnly(this.isReadOnly());
			copy.setCommand(this.getCommand());
			copy.setUrl(this.getUrl());
			copy.setUsername(this.getUsername());
			copy.setPassword(this.getPassword());
			return copy;
		}

		/// <summary>Drops the rows and the insert row (the column description stays); the cursor goes before the first row and listeners hear of the change.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void release()
		{
			this.rows = new global::java.util.Vector();
			this.rowCount = 0;
			this.presentRow = 0;
			this.insertRowFlag = false;
			this.updateRowFlag = false;
			this.pendingInsertRow = null;
			this.resultSet = null;
			this.notifyRowSetChanged();
		}

		/// <summary>The values of one column, row by row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.util.Collection toCollection(int column)
		{
			this.checkColumnIndex(column);
			global::java.util.Vector values = new global::java.util.Vector(this.rowCount);
			for (int i = 0; i < this.rowCount; i++)
			{
				values.add(((OracleRow)this.rows.elementAt(i)).getColumn(column));
			}
			return values;
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			return global::oracle.jdbc.driver.SQLUtil.isWrapperFor(this, iface, null);
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return global::oracle.jdbc.driver.SQLUtil.unwrap(this, iface, null);
		}
	}
}
