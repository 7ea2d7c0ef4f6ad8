namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement with ? parameters. The setXXX calls keep each row's values in the parameter
	/// arrays below, indexed [row][parameter] (both zero-based); at execution each parameter's
	/// binder puts them into the bind buffers in the wire format.
	/// The values of setInt and setString are kept for the current row in parameterInt and
	/// parameterString. Closing the statement puts it into the connection's statement cache while
	/// implicit caching is on, so that prepareStatement with the same SQL gives it back.
	/// Each setXXX also gives the parameter its binder (binders[row][parameter]): setDate's DateBinder, the DATE,
	/// TIMESTAMP, INTERVAL YEAR TO MONTH and ROWID binders for values already in the database's format, the null
	/// binders of setNull, and for the other values (numbers, text, bytes, LOB locators...) their bytes as they go
	/// to the database (a NUMBER's, the text in the server's character set) with their type code. Execution puts
	/// every row's values into the bind buffers through the binders (processBinds): parameter i's bytes at
	/// bindByteOffsets[i], rows bindBytePitches[i] apart; its null indicators at bindIndicatorOffsets[i] and its
	/// lengths right after them, one per row.
	/// </summary>
	internal abstract class OraclePreparedStatement : OracleStatement, global::oracle.jdbc.@internal.OraclePreparedStatement
	{
		/// <summary>The SQL text as the caller gave it.</summary>
		internal string sqlText;

		/// <summary>Values of setDate: the java.sql.Date of each row and parameter.</summary>
		internal java.sql.Date[][] parameterDate;

		/// <summary>
		/// Values already in the database's format (DATE, TIMESTAMP, intervals, ROWIDs, pickled
		/// objects): their bytes for each row and parameter.
		/// </summary>
		internal byte[][][] parameterDatum;

		/// <summary>The object type of each object parameter (STRUCT) of each row.</summary>
		internal global::oracle.jdbc.oracore.OracleTypeADT[][] parameterOtype;

		/// <summary>Each object parameter's pickled bytes in the previous execution.</summary>
		internal byte[][] lastBoundTypeBytes;

		/// <summary>Each object parameter's object type in the previous execution.</summary>
		internal global::oracle.jdbc.oracore.OracleTypeADT[] lastBoundTypeOtypes;

		/// <summary>
		/// The bind buffers of the previous execution, which a copying binder copies from for
		/// the first row: the bytes, and the indicators (null indicators and lengths).
		/// </summary>
		internal byte[] lastBoundBytes;

		internal short[] lastBoundInds;

		/// <summary>Where each parameter's bytes start in lastBoundBytes.</summary>
		internal int[] lastBoundByteOffsets;

		/// <summary>Where each parameter's null indicator is in lastBoundInds.</summary>
		internal int[] lastBoundIndOffsets;

		/// <summary>Where each parameter's length is in lastBoundInds.</summary>
		internal int[] lastBoundLenOffsets;

		/// <summary>
		/// A calendar in UTC that the date binders set to the instant they bind, kept so that
		/// none is made per value.
		/// </summary>
		internal java.util.Calendar cachedUTCUSCalendar;

		/// <summary>Values of setInt, and of setString, for each row and parameter (null where none is set).</summary>
		internal java.lang.Integer[][] parameterInt;

		internal string[][] parameterString;

		/// <summary>The row that the setXXX calls fill (the rows before it wait in the Oracle-style batch).</summary>
		internal int currentRank;

		/// <summary>Each row's binder of each parameter; null where the parameter has no value set.</summary>
		internal Binder[][] binders;

		/// <summary>The bind buffers of the last execution: the values' bytes (and characters), their null indicators and lengths.</summary>
		internal byte[] bindBytes;

		internal char[] bindChars;

		internal short[] bindIndicators;

		/// <summary>Where each parameter's bytes start in bindBytes, and the bytes between its rows.</summary>
		internal int[] bindByteOffsets;

		internal int[] bindBytePitches;

		/// <summary>Where each parameter's null indicators start in bindIndicators (its lengths follow, one per row).</summary>
		internal int[] bindIndicatorOffsets;

		/// <summary>The object type each STRUCT parameter is bound as (setStructDescriptor).</summary>
		internal global::oracle.sql.StructDescriptor[] structDescriptors;

		// The binders keep no state of a statement (they read its parameter arrays), so all statements share them.
		internal static readonly Binder theDateBinder = new DateBinder();

		internal static readonly Binder theDateNullBinder = new DateNullBinder();

		internal static readonly Binder theOracleDateBinder = new OracleDateBinder();

		internal static readonly Binder theOracleTimestampBinder = new OracleTimestampBinder();

		internal static readonly Binder theIntervalYMBinder = new IntervalYMBinder();

		internal static readonly Binder theIntervalYMNullBinder = new IntervalYMNullBinder();

		internal static readonly Binder theRowidBinder = new RowidBinder();

		internal static readonly Binder theRowidNullBinder = new RowidNullBinder();

		internal static readonly Binder theOutBinder = new OutBinder();

		internal static readonly Binder theT4CRowidBinder = new T4CRowidBinder();

		internal static readonly Binder theT4CRowidNullBinder = new T4CRowidNullBinder();

		// The database's type codes of the values bound in their bytes.
		internal const short VARCHAR_TYPE = 1;

		internal const short NUMBER_TYPE = 2;

		internal const short RAW_TYPE = 23;

		internal const short CHAR_TYPE = 96;

		internal OraclePreparedStatement(PhysicalConnection connection, string sql) : base(connection)
		{
			sqlText = sql;
			cachedUTCUSCalendar = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("UTC"));
		}

		/// <summary>A prepared statement the connection makes (see OracleStatement's constructor).</summary>
		internal OraclePreparedStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
			sqlText = sql;
			cachedUTCUSCalendar = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("UTC"));
		}

		/// <summary>Sets parameter parameterIndex (from 1) of the current row to an int.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setInt(int parameterIndex, int x)
		{
			int index = checkParameterIndex(parameterIndex);
			parameterInt = ensureRow(parameterInt, index);
			parameterInt[currentRank][index] = java.lang.Integer.valueOf(x);
			if (parameterString != null && parameterString.Length > currentRank && parameterString[currentRank] != null && parameterString[currentRank].Length > index)
			{
				parameterString[currentRank][index] = null;
			}
			bindPlain(index, NUMBER_TYPE, global::oracle.sql.NUMBER.toBytes(x.ToString(global::System.Globalization.CultureInfo.InvariantCulture)));
		}

		/// <summary>Sets parameter parameterIndex (from 1) of the current row to a string (null: SQL NULL).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setString(int parameterIndex, string x)
		{
			int index = checkParameterIndex(parameterIndex);
			parameterString = ensureRow(parameterString, index);
			parameterString[currentRank][index] = x;
			if (parameterInt != null && parameterInt.Length > currentRank && parameterInt[currentRank] != null && parameterInt[currentRank].Length > index)
			{
				parameterInt[currentRank][index] = null;
			}
			bindPlain(index, VARCHAR_TYPE, x == null ? null : connection.conversion.StringToCharBytes(x));
		}

		/// <summary>Runs the statement's SQL with the parameters set (see OracleStatement.executeInternal) and gives its rows.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet executeQuery()
		{
			ensureOpen();
			if (sqlObject == null)
			{
				setSql(sqlText);
			}
			return executeInternal();
		}

		/// <summary>Runs the statement's SQL with the parameters set (see executeQuery) and gives the rows it changed.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int executeUpdate()
		{
			executeQuery();
			// The count comes with the reply to the execute call, which doExecute does not get past (error 23).
			return 0;
		}

		/// <summary>Puts the parameters into the bind buffers (processBinds), then goes on to the execute call.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override global::java.sql.ResultSet doExecute()
		{
			processBinds();
			return base.doExecute();
		}

		/// <summary>
		/// Binds every row set so far (0 to currentRank) into new bind buffers, each parameter through its binder;
		/// a parameter without one takes defaultBinder's, and one without that raises error 41 (a missing IN or OUT
		/// parameter). A parameter's rows are the widest of its binders' bytelen (and outByteLength) apart. The
		/// buffers are kept as the last bound ones, which a copying binder copies from.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void processBinds()
		{
			int rows = currentRank + 1;
			int count = bindCount();
			Binder[][] rowBinders = new Binder[rows][];
			bindByteOffsets = new int[count];
			bindBytePitches = new int[count];
			bindIndicatorOffsets = new int[count];
			int byteCount = 0;
			for (int r = 0; r < rows; r++)
			{
				rowBinders[r] = new Binder[count];
			}
			for (int i = 0; i < count; i++)
			{
				int pitch = outByteLength(i);
				for (int r = 0; r < rows; r++)
				{
					Binder binder = binders != null && r < binders.Length && binders[r] != null && i < binders[r].Length ? binders[r][i] : null;
					binder = binder ?? defaultBinder(i);
					if (binder == null)
					{
						global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 41, i + 1);
						exception.fillInStackTrace();
						throw exception;
					}
					rowBinders[r][i] = binder;
					pitch = global::System.Math.Max(pitch, binder.bytelen);
				}
				bindBytePitches[i] = pitch;
				bindByteOffsets[i] = byteCount;
				bindIndicatorOffsets[i] = 2 * rows * i;
				byteCount += pitch * rows;
			}
			bindBytes = new byte[byteCount];
			bindChars = new char[0];
			bindIndicators = new short[2 * rows * count];
			for (int r = 0; r < rows; r++)
			{
				for (int i = 0; i < count; i++)
				{
					rowBinders[r][i].bind(this, i, r, r, bindBytes, bindChars, bindIndicators, bindBytePitches[i], 0, bindByteOffsets[i] + r * bindBytePitches[i], 0, bindIndicatorOffsets[i] + rows + r, bindIndicatorOffsets[i] + r, false);
				}
			}
			lastBoundBytes = bindBytes;
			lastBoundInds = bindIndicators;
			lastBoundByteOffsets = bindByteOffsets;
			lastBoundIndOffsets = bindIndicatorOffsets;
			lastBoundLenOffsets = new int[count];
			for (int i = 0; i < count; i++)
			{
				lastBoundLenOffsets[i] = bindIndicatorOffsets[i] + rows;
			}
		}

		/// <summary>The parameters to bind: the highest one given a binder in any row.</summary>
		internal virtual int bindCount()
		{
			int count = 0;
			if (binders != null)
			{
				foreach (Binder[] row in binders)
				{
					count = global::System.Math.Max(count, row == null ? 0 : row.Length);
				}
			}
			return count;
		}

		/// <summary>The binder of a parameter no setXXX gave one: none here (a callable statement binds its OUT parameters).</summary>
		internal virtual Binder defaultBinder(int index)
		{
			return null;
		}

		/// <summary>The room a parameter's value needs beyond its binders' (an OUT value's): none here.</summary>
		internal virtual int outByteLength(int index)
		{
			return 0;
		}

		// Gives parameter index (zero-based) of the current row its binder.
		private void setBinder(int index, Binder binder)
		{
			binders = ensureRow(binders, index);
			binders[currentRank][index] = binder;
		}

		// Keeps bytes already in the database's format for parameter index (zero-based) of the current row, bound by
		// binder; null bytes bind SQL NULL.
		private void bindBytesWith(int index, byte[] bytes, Binder binder)
		{
			parameterDatum = ensureRow(parameterDatum, index);
			parameterDatum[currentRank][index] = bytes;
			setBinder(index, binder);
		}

		// Keeps a value's bytes as they go to the database, with its type code.
		private void bindPlain(int index, short type, byte[] bytes)
		{
			bindBytesWith(index, bytes, new PlainBinder(type, bytes == null ? 0 : bytes.Length));
		}

		// A number's bytes (NUMBER) from its decimal text; a text that is no decimal (NaN, Infinity) raises error 12.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		private void setNumber(int parameterIndex, string text)
		{
			int index = checkParameterIndex(parameterIndex);
			byte[] bytes = global::oracle.sql.NUMBER.toBytes(text);
			if (bytes == null)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 12, text);
				exception.fillInStackTrace();
				throw exception;
			}
			bindPlain(index, NUMBER_TYPE, bytes);
		}

		private void setPlain(int parameterIndex, short type, byte[] bytes)
		{
			bindPlain(checkParameterIndex(parameterIndex), type, bytes);
		}

		private void setText(int parameterIndex, short type, string x)
		{
			int index = checkParameterIndex(parameterIndex);
			bindPlain(index, type, x == null ? null : connection.conversion.StringToCharBytes(x));
		}

		/// <summary>The rowid binders: the thin statements bind ROWIDs their own way.</summary>
		internal virtual Binder rowidBinder()
		{
			return theRowidBinder;
		}

		internal virtual Binder rowidNullBinder()
		{
			return theRowidNullBinder;
		}

		/// <summary>
		/// Binds SQL NULL of the java.sql.Types code (or the database's own codes: -101/-102 TIMESTAMP WITH (LOCAL) TIME
		/// ZONE, -103/-104 the intervals, -13 BFILE, 100/101 BINARY_FLOAT/DOUBLE, 999 fixed CHAR): DATE, TIME, INTERVAL
		/// YEAR TO MONTH and ROWID have null binders, the others bind NULL of their type code. An unknown code raises
		/// error 4.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNull(int parameterIndex, int sqlType)
		{
			int index = checkParameterIndex(parameterIndex);
			Binder nullBinder = sqlType == 91 || sqlType == 92 ? theDateNullBinder : sqlType == -103 ? theIntervalYMNullBinder : sqlType == -8 ? rowidNullBinder() : null;
			if (nullBinder != null)
			{
				setBinder(index, nullBinder);
				return;
			}
			short type = typeCode(sqlType);
			if (type < 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 4, sqlType);
				exception.fillInStackTrace();
				throw exception;
			}
			bindPlain(index, type, null);
		}

		/// <summary>The type name names a user type; NULL binds the same way.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNull(int parameterIndex, int sqlType, string typeName)
		{
			setNull(parameterIndex, sqlType);
		}

		// The database's type code of a java.sql.Types code; -1 for none.
		internal static short typeCode(int sqlType)
		{
			switch (sqlType)
			{
				case 1: case 999:
					return CHAR_TYPE;
				case 12: case -1: case -9: case -15:
					return VARCHAR_TYPE;
				case 2: case 3: case 4: case 5: case -5: case -6: case 6: case 7: case 8: case -7: case 16:
					return NUMBER_TYPE;
				case -2: case -3: case -4:
					return RAW_TYPE;
				case 91: case 92:
					return 12;
				case 93:
					return 180;
				case -101:
					return 181;
				case -102:
					return 231;
				case -103:
					return 182;
				case -104:
					return 183;
				case -8:
					return 104;
				case 100: case 101:
					return (short)sqlType;
				case 2004:
					return 113;
				case 2005: case 2011:
					return 112;
				case -13:
					return 114;
				case 2006:
					return 111;
				case 2002: case 2003: case 2007: case 2009:
					return 109;
				default:
					return -1;
			}
		}

		// The database's type code of a value already in its format; error 4 for a kind it does not bind.
		private short typeCode(global::oracle.sql.Datum x)
		{
			short type = x is global::oracle.sql.NUMBER ? NUMBER_TYPE : x is global::oracle.sql.CHAR ? VARCHAR_TYPE : x is global::oracle.sql.RAW ? RAW_TYPE
				: x is global::oracle.sql.TIMESTAMPTZ ? (short)181 : x is global::oracle.sql.TIMESTAMPLTZ ? (short)231 : x is global::oracle.sql.INTERVALDS ? (short)183
				: x is global::oracle.sql.BINARY_FLOAT ? (short)100 : x is global::oracle.sql.BINARY_DOUBLE ? (short)101 : x is global::oracle.sql.BLOB ? (short)113
				: x is global::oracle.sql.CLOB ? (short)112 : x is global::oracle.sql.BFILE ? (short)114 : x is global::oracle.sql.REF ? (short)111
				: x is global::oracle.sql.STRUCT || x is global::oracle.sql.ARRAY || x is global::oracle.sql.OPAQUE ? (short)109 : (short)-1;
			if (type < 0)
			{
				throw conversionNotSupported(x);
			}
			return type;
		}

		internal global::java.sql.SQLException conversionNotSupported(object x)
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 4, x.GetType().FullName);
			exception.fillInStackTrace();
			return exception;
		}

		/// <summary>
		/// Binds a value already in the database's format: a DATE, TIMESTAMP, INTERVAL YEAR TO MONTH or ROWID through
		/// its binder, any other in its bytes with its type code; null binds NULL of sqlType.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void setDatum(int parameterIndex, global::oracle.sql.Datum x, int sqlType)
		{
			if (x == null)
			{
				setNull(parameterIndex, sqlType);
				return;
			}
			int index = checkParameterIndex(parameterIndex);
			Binder binder = x is global::oracle.sql.DATE ? theOracleDateBinder : x is global::oracle.sql.TIMESTAMP ? theOracleTimestampBinder
				: x is global::oracle.sql.INTERVALYM ? theIntervalYMBinder : x is global::oracle.sql.ROWID ? rowidBinder() : null;
			if (binder != null)
			{
				bindBytesWith(index, x.getBytes(), binder);
			}
			else
			{
				bindPlain(index, typeCode(x), x.getBytes());
			}
		}

		// A value of a java.sql interface bound as the Datum it is; error 4 for one that is none.
		private global::oracle.sql.Datum asDatum(object x)
		{
			if (x == null || x is global::oracle.sql.Datum)
			{
				return (global::oracle.sql.Datum)x;
			}
			throw conversionNotSupported(x);
		}

		/// <summary>Runs read with the calendar's zone as the statement's (null: the statement's own).</summary>
		internal T inZone<T>(java.util.Calendar calendar, global::System.Func<T> read)
		{
			java.util.TimeZone zone = defaultTimeZone;
			if (calendar != null)
			{
				defaultTimeZone = calendar.getTimeZone();
			}
			try
			{
				return read();
			}
			finally
			{
				defaultTimeZone = zone;
			}
		}

		// The DATE (7 bytes) or TIMESTAMP (11, with the nanoseconds) of the instant as wall time in the calendar's
		// zone; a date alone keeps no time of day.
		private byte[] dateBytes(long millis, int nanos, int length, bool dateOnly, java.util.Calendar calendar)
		{
			return inZone(calendar, () =>
			{
				byte[] bytes = new byte[length];
				int ms = DateCommonBinder.setOracleCYMD(millis, bytes, 0, this);
				DateCommonBinder.setOracleHMS(dateOnly ? 0 : ms, bytes, 0);
				if (length == 11)
				{
					DateCommonBinder.setOracleNanos(nanos, bytes, 0);
				}
				return bytes;
			});
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDate(int parameterIndex, java.sql.Date x)
		{
			int index = checkParameterIndex(parameterIndex);
			parameterDate = ensureRow(parameterDate, index);
			parameterDate[currentRank][index] = x;
			setBinder(index, x == null ? theDateNullBinder : theDateBinder);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDate(int parameterIndex, java.sql.Date x, java.util.Calendar calendar)
		{
			setDatum(parameterIndex, x == null ? null : new global::oracle.sql.DATE(dateBytes(x.getTime(), 0, 7, true, calendar)), 91);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTime(int parameterIndex, java.sql.Time x)
		{
			setTime(parameterIndex, x, null);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTime(int parameterIndex, java.sql.Time x, java.util.Calendar calendar)
		{
			setDatum(parameterIndex, x == null ? null : new global::oracle.sql.DATE(dateBytes(x.getTime(), 0, 7, false, calendar)), 92);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTimestamp(int parameterIndex, java.sql.Timestamp x)
		{
			setTimestamp(parameterIndex, x, null);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setTimestamp(int parameterIndex, java.sql.Timestamp x, java.util.Calendar calendar)
		{
			int index = checkParameterIndex(parameterIndex);
			if (x == null)
			{
				setNull(parameterIndex, 93);
				return;
			}
			bindBytesWith(index, dateBytes(x.getTime(), x.getNanos(), 11, false, calendar), theOracleTimestampBinder);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setLong(int parameterIndex, long x)
		{
			setNumber(parameterIndex, x.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setShort(int parameterIndex, short x)
		{
			setNumber(parameterIndex, x.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>A Java byte is signed: 200 is -56.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setByte(int parameterIndex, byte x)
		{
			setNumber(parameterIndex, ((sbyte)x).ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>true binds the NUMBER 1, false 0.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBoolean(int parameterIndex, bool x)
		{
			setNumber(parameterIndex, x ? "1" : "0");
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setDouble(int parameterIndex, double x)
		{
			setNumber(parameterIndex, x.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setFloat(int parameterIndex, float x)
		{
			setNumber(parameterIndex, x.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBigDecimal(int parameterIndex, java.math.BigDecimal x)
		{
			if (x == null)
			{
				setNull(parameterIndex, 2);
				return;
			}
			setNumber(parameterIndex, x.toString());
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryFloat(int parameterIndex, float x)
		{
			setDatum(parameterIndex, new global::oracle.sql.BINARY_FLOAT(x), 100);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryDouble(int parameterIndex, double x)
		{
			setDatum(parameterIndex, new global::oracle.sql.BINARY_DOUBLE(x), 101);
		}

		/// <summary>The bytes as a RAW.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBytes(int parameterIndex, byte[] x)
		{
			setPlain(parameterIndex, RAW_TYPE, x);
		}

		/// <summary>The text as a national VARCHAR2 (converted as the database's text is).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNString(int parameterIndex, string x)
		{
			setText(parameterIndex, VARCHAR_TYPE, x);
		}

		/// <summary>The text as a CHAR, compared blank-padded by the database.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setFixedCHAR(int parameterIndex, string x)
		{
			setText(parameterIndex, CHAR_TYPE, x);
		}

		/// <summary>A value in the database's format (any oracle.sql Datum); null binds a NULL VARCHAR2.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setOracleObject(int parameterIndex, global::oracle.sql.Datum x)
		{
			setDatum(parameterIndex, x, 12);
		}

		/// <summary>
		/// A Java value bound by its kind: text, numbers, booleans, bytes, dates, times and timestamps as their setXXX
		/// do, a Datum as it is, an ORAData or CustomDatum as its Datum; null binds a NULL VARCHAR2. Any other kind
		/// raises error 4.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setObject(int parameterIndex, object x)
		{
			if (x == null || x is string)
			{
				setString(parameterIndex, (string)x);
			}
			else if (x is java.lang.Integer)
			{
				setInt(parameterIndex, ((java.lang.Integer)x).intValue());
			}
			else if (x is java.lang.Number)
			{
				setNumber(parameterIndex, x.ToString());
			}
			else if (x is java.lang.Boolean)
			{
				setBoolean(parameterIndex, ((java.lang.Boolean)x).booleanValue());
			}
			else if (x is byte[])
			{
				setBytes(parameterIndex, (byte[])x);
			}
			else if (x is java.sql.Timestamp)
			{
				setTimestamp(parameterIndex, (java.sql.Timestamp)x);
			}
			else if (x is java.sql.Time)
			{
				setTime(parameterIndex, (java.sql.Time)x);
			}
			else if (x is java.sql.Date)
			{
				setDate(parameterIndex, (java.sql.Date)x);
			}
			else if (x is global::oracle.sql.ORAData)
			{
				setORAData(parameterIndex, (global::oracle.sql.ORAData)x);
			}
			else if (x is global::oracle.sql.CustomDatum)
			{
				setCustomDatum(parameterIndex, (global::oracle.sql.CustomDatum)x);
			}
			else
			{
				setDatum(parameterIndex, asDatum(x), 12);
			}
		}

		/// <summary>null binds NULL of the target type; a value binds by its kind (setObject).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setObject(int parameterIndex, object x, int targetSqlType)
		{
			if (x == null)
			{
				setNull(parameterIndex, targetSqlType);
			}
			else
			{
				setObject(parameterIndex, x);
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setObject(int parameterIndex, object x, int targetSqlType, int scale)
		{
			setObject(parameterIndex, x, targetSqlType);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setORAData(int parameterIndex, global::oracle.sql.ORAData x)
		{
			setDatum(parameterIndex, x == null ? null : x.toDatum(connection), 2002);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCustomDatum(int parameterIndex, global::oracle.sql.CustomDatum x)
		{
			setDatum(parameterIndex, x == null ? null : x.toDatum(connection), 2002);
		}

		// The values of the java.sql interfaces: the driver's own (oracle.sql) are Datums; others raise error 4.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setArray(int parameterIndex, java.sql.Array x)
		{
			setDatum(parameterIndex, asDatum(x), 2003);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBlob(int parameterIndex, java.sql.Blob x)
		{
			setDatum(parameterIndex, asDatum(x), 2004);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setClob(int parameterIndex, java.sql.Clob x)
		{
			setDatum(parameterIndex, asDatum(x), 2005);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNClob(int parameterIndex, java.sql.NClob x)
		{
			setDatum(parameterIndex, asDatum(x), 2011);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setRef(int parameterIndex, java.sql.Ref x)
		{
			setDatum(parameterIndex, asDatum(x), 2006);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setRowId(int parameterIndex, java.sql.RowId x)
		{
			setDatum(parameterIndex, asDatum(x), -8);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setSQLXML(int parameterIndex, java.sql.SQLXML x)
		{
			setDatum(parameterIndex, asDatum(x), 2009);
		}

		/// <summary>The database has no URL (DATALINK) type: the unsupported-feature error (23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setURL(int parameterIndex, java.net.URL x)
		{
			checkParameterIndex(parameterIndex);
			throw unsupported();
		}

		/// <summary>A cursor is only read from the database (an OUT parameter), never sent: error 23.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCursor(int parameterIndex, java.sql.ResultSet x)
		{
			checkParameterIndex(parameterIndex);
			throw unsupported();
		}

		internal static global::java.sql.SQLException unsupported()
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			return exception;
		}

		/// <summary>
		/// The stream's bytes (length of them; all for -1) as a RAW; the text of an ASCII stream (one character a byte)
		/// and of a Unicode stream (two bytes a character, high byte first) as a VARCHAR2. A null stream binds NULL.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x, long length)
		{
			setBytes(parameterIndex, readAll(x, length));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setAsciiStream(int parameterIndex, java.io.InputStream x, long length)
		{
			byte[] bytes = readAll(x, length);
			setString(parameterIndex, bytes == null ? null : new string(global::System.Array.ConvertAll(bytes, b => (char)b)));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setUnicodeStream(int parameterIndex, java.io.InputStream x, int length)
		{
			byte[] bytes = readAll(x, length);
			setString(parameterIndex, bytes == null ? null : global::System.Text.Encoding.BigEndianUnicode.GetString(bytes));
		}

		/// <summary>The reader's characters (length of them; all for -1) as a VARCHAR2; a null reader binds NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, java.io.Reader x, long length)
		{
			setString(parameterIndex, readAll(x, length));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNCharacterStream(int parameterIndex, java.io.Reader x, long length)
		{
			setNString(parameterIndex, readAll(x, length));
		}

		// The overloads without a length read to the end.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x)
		{
			setBinaryStream(parameterIndex, x, -1L);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x, int length)
		{
			setBinaryStream(parameterIndex, x, (long)length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, java.io.Reader reader)
		{
			setCharacterStream(parameterIndex, reader, -1L);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, java.io.Reader reader, int length)
		{
			setCharacterStream(parameterIndex, reader, (long)length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNCharacterStream(int parameterIndex, java.io.Reader value)
		{
			setNCharacterStream(parameterIndex, value, -1L);
		}

		// Reads the stream to its end or to length bytes (length -1: all).
		private byte[] readAll(java.io.InputStream x, long length)
		{
			if (x == null)
			{
				return null;
			}
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			byte[] buffer = new byte[4096];
			int n;
			while ((length < 0 || bytes.Length < length) && (n = x.read(buffer, 0, (int)(length < 0 ? buffer.Length : global::System.Math.Min(buffer.Length, length - bytes.Length)))) > 0)
			{
				bytes.Write(buffer, 0, n);
			}
			return bytes.ToArray();
		}

		private string readAll(java.io.Reader x, long length)
		{
			if (x == null)
			{
				return null;
			}
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
			char[] buffer = new char[4096];
			int n;
			while ((length < 0 || text.Length < length) && (n = x.read(buffer, 0, (int)(length < 0 ? buffer.Length : global::System.Math.Min(buffer.Length, length - text.Length)))) > 0)
			{
				text.Append(buffer, 0, n);
			}
			return text.ToString();
		}

		/// <summary>The object type a STRUCT parameter (from 1) is bound as.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setStructDescriptor(int parameterIndex, global::oracle.sql.StructDescriptor descriptor)
		{
			int index = checkParameterIndex(parameterIndex);
			if (structDescriptors == null || structDescriptors.Length <= index)
			{
				global::System.Array.Resize(ref structDescriptors, index + 1);
			}
			structDescriptors[index] = descriptor;
		}

		/// <summary>The rows of the Oracle-style batch; less than 1 raises error 42.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setExecuteBatch(int batchValue)
		{
			ensureOpen();
			if (batchValue < 1)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 42);
				exception.fillInStackTrace();
				throw exception;
			}
			batch = batchValue;
		}

		/// <summary>
		/// Gives the other statement this one's parameters of the current row (binders and values), from its
		/// zero-based position offset on; returns the position after the last one copied.
		/// </summary>
		internal int copyBinds(OraclePreparedStatement other, int offset)
		{
			Binder[] row = binders != null && currentRank < binders.Length ? binders[currentRank] : null;
			int count = row == null ? 0 : row.Length;
			for (int i = 0; i < count; i++)
			{
				int to = offset + i;
				other.setBinder(to, row[i]);
				other.parameterDatum = other.ensureRow(other.parameterDatum, to);
				other.parameterDatum[other.currentRank][to] = cell(parameterDatum, i);
				other.parameterDate = other.ensureRow(other.parameterDate, to);
				other.parameterDate[other.currentRank][to] = cell(parameterDate, i);
			}
			return offset + count;
		}

		// The current row's value of parameter index in the table; null where none is set.
		private T cell<T>(T[][] table, int index)
		{
			return table != null && currentRank < table.Length && table[currentRank] != null && index < table[currentRank].Length ? table[currentRank][index] : default(T);
		}

		/// <summary>
		/// A value bound in its bytes as they go to the database, with its type code (the plain form of numbers, text,
		/// bytes and the database's own values that have no binder of their own); null bytes bind NULL.
		/// </summary>
		private sealed class PlainBinder : DatumBinder
		{
			internal PlainBinder(short type, int bytelen)
			{
				this.type = type;
				this.bytelen = bytelen;
			}

			/// <summary>The bytes stay in the parameter arrays (no bind clears them), so binding again reads them again.</summary>
			internal override Binder copyingBinder()
			{
				return this;
			}
		}

		/// <summary>
		/// Sends the rows waiting in the Oracle-style batch and gives how many rows they changed; 0 without a
		/// row waiting.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int sendBatch()
		{
			ensureOpen();
			if (validRows == 0)
			{
				return 0;
			}
			if (sqlObject == null)
			{
				setSql(sqlText);
			}
			executeInternal();
			validRows = 0;
			return 0;
		}

		internal override bool isOracleBatchStyle()
		{
			return batch > 1;
		}

		/// <summary>
		/// Closes the statement: into the connection's statement cache while implicit caching is on (the rows
		/// waiting in its batch are dropped), else for good.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			lock (connection)
			{
				if (closed)
				{
					return;
				}
				LRUStatementCache cache = connection.statementCache;
				if (cache != null && cache.getImplicitCachingEnabled() && cache.getCacheSize() > 0)
				{
					softClose();
					cache.addToImplicitCache(this, sqlText, resultSetType, resultSetConcurrency, this is OracleCallableStatement);
				}
				else
				{
					hardClose();
				}
			}
		}

		/// <summary>Closing for good also forgets the parameters set.</summary>
		internal override void hardClose()
		{
			base.hardClose();
			parameterInt = null;
			parameterString = null;
			parameterDate = null;
			parameterDatum = null;
			binders = null;
			currentRank = 0;
		}

		// The zero-based index of parameter parameterIndex, after the checks: the statement is open (error 9) and
		// the index is 1 or more (error 3).
		internal int checkParameterIndex(int parameterIndex)
		{
			ensureOpen();
			if (parameterIndex < 1)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3);
				exception.fillInStackTrace();
				throw exception;
			}
			return parameterIndex - 1;
		}

		// The table with room for the current row and the index.
		internal T[][] ensureRow<T>(T[][] table, int index)
		{
			if (table == null || table.Length <= currentRank)
			{
				global::System.Array.Resize(ref table, currentRank + 1);
			}
			if (table[currentRank] == null || table[currentRank].Length <= index)
			{
				T[] row = table[currentRank];
				global::System.Array.Resize(ref row, index + 1);
				table[currentRank] = row;
			}
			return table;
		}
	}
}
