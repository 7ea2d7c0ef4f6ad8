/*
 * Reads Oracle 7-byte DATE values from a row buffer and returns them as Java date objects or as
 * text. Both constructors call init first and initForDataAccess last, and the describe constructor
 * calls initForDescribe between them. initForDataAccess sets byteLength, which getString uses as
 * the per-row stride. Each getter throws when rowSpaceIndicator is null, and returns null when a
 * row's indicator is -1. When no external type was requested, the connection's mapDateToTimestamp
 * flag decides between a Timestamp and a Date.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace oracle.jdbc.driver
{
	internal class DateAccessor : DateTimeCommonAccessor
	{
		/// <summary>
		/// Byte count of the encoding: century, year, month, day, hour, minute and second.
		/// </summary>
		internal const int maxLength = 7;

		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureDateAccessorLoaded()
		{
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal override void initForDataAccess(int externalType, int conversion, string defaultFormatString)
		{
			// An externalType of 0 leaves the value already set, so the mapDateToTimestamp path
			// stays in force.
			if (externalType != 0)
			{
				this.externalType = externalType;
			}
			this.internalTypeMaxLength = 7;
			// conversion can only narrow the width. For example, 0 or 9 leaves 7, while 4 gives 4.
			if (conversion > 0 && conversion < this.internalTypeMaxLength)
			{
				this.internalTypeMaxLength = conversion;
			}
			this.byteLength = this.internalTypeMaxLength;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override object getObject(int arg)
		{
			java.util.Date result = null;

			// Without row buffers no value can be read, so this raises error 21 rather than
			// indexing a null array.
			if (this.rowSpaceIndicator == null)
			{
				var ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 21);
				throw ex;
			}
			// An indicator of -1 marks SQL NULL; result stays null and is returned.
			if (this.rowSpaceIndicator[this.indicatorIndex + arg] != -1)
			{
				if (this.externalType == 0)
				{
					if (this.statement.connection.mapDateToTimestamp)
					{
						result = this.getTimestamp(arg);
					}
					else
					{
						result = this.getDate(arg);
					}
				}
				else
				{
					switch (this.externalType)
					{
					// These are the java.sql.Types codes for DATE, TIME and TIMESTAMP. Any other
					// requested type raises error 4.
					case 91:
						return this.getDate(arg);
					case 92:
						return this.getTime(arg);
					case 93:
						return this.getTimestamp(arg);
					default:
						var ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 4);
						throw ex;
					}
				}
			}
			return result;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateAccessor(OracleStatement stmt, int maxLen, short formOfUse, int externalType, bool forDmlReturning)
		{
			init(stmt, 12, 12, formOfUse, forDmlReturning);
			// This must run after init, since it overwrites externalType only when the argument is
			// nonzero.
			initForDataAccess(externalType, maxLen, null);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateAccessor(OracleStatement stmt, int byteLength, bool columnSetNull, int maxLength, int charsetForm, int charsetId, int definedColumnType, int definedColumnSize, short formOfUse)
		{
			init(stmt, 12, 12, formOfUse, false);
			initForDescribe(12, byteLength, columnSetNull, maxLength, charsetForm, charsetId, definedColumnType, definedColumnSize, formOfUse, null);
			// Passing external type 0 makes getObject and getString follow the connection's
			// date-to-timestamp mapping.
			initForDataAccess(0, byteLength, null);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override string getString(int arg)
		{
			string result = null;

			if (this.rowSpaceIndicator == null)
			{
				var ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 21);
				throw ex;
			}
			if (this.rowSpaceIndicator[this.indicatorIndex + arg] != -1)
			{
				if (this.externalType == 0)
				{
					if (this.statement.connection.mapDateToTimestamp)
					{
						result = this.getTimestamp(arg).toString();
					}
					else
					{
						result = this.getDate(arg).toString();
					}
				}
				else
				{
					// Row arg starts byteLength bytes per row past columnIndex. For example,
					// columnIndex 0, byteLength 7 and row 2 give offset 14.
					int offset = this.columnIndex + this.byteLength * arg;
					int year = this.oracleYear(offset);
					sbyte month = (sbyte)this.rowSpaceByte[2 + offset];
					sbyte day = (sbyte)this.rowSpaceByte[3 + offset];
					// Hour, minute and second are stored plus one, so a stored 13 means hour 12.
					// hour < 12 is passed as the morning flag.
					int hour = (int)((sbyte)this.rowSpaceByte[4 + offset] - 1);
					result = this.toText(year, (int)month, (int)day, hour, (int)((sbyte)this.rowSpaceByte[5 + offset] - 1), (int)((sbyte)this.rowSpaceByte[6 + offset] - 1), -1, hour < 12, null);
				}
			}
			return result;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override oracle.sql.Datum getOracleObject(int arg)
		{
			return this.getDATE(arg);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override object getObject(int arg, Map map)
		{
			// The type map is ignored; a date maps the same way either way.
			return this.getObject(arg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string toStr(int value)
		{
			// Pads single digits to two characters: 7 gives "07", while 12 stays "12".
			return (value >= 10) ? Integer.toString(value) : new StringBuilder().append("0").append(value).toString();
		}

		static DateAccessor()
		{
			DateTimeCommonAccessor.qt();
		}
	}
}
