/*
 * Runs stored-procedure and PL/SQL-block calls whose parameters can be read back after execution.
 * registerOutParameter builds an accessor for the parameter's type and stores it in
 * outBindAccessors. The base statement's bind hooks (bindCount, defaultBinder, outByteLength,
 * processBinds) use that array to count binds, leave unset OUT parameters unsent, size each OUT
 * slot, and point every accessor at the shared bind buffers. After execution, each getter goes
 * through outAccessor, which checks the index, records NULL in lastWasNull, and returns the
 * accessor, whose row 0 it then converts. The name-based overloads turn a name into an index with
 * parameterIndexOf, which parses the SQL's bind markers once and keeps them in parameterNames.
 */
namespace oracle.jdbc.driver
{
	/// <summary>
	/// A call of a stored procedure or a PL/SQL block ({call ...}, BEGIN ... END;): a prepared statement whose
	/// parameters may also be OUT parameters. The statement cache keeps calls apart from the other statements.
	/// registerOutParameter gives an OUT parameter the accessor of its type (DATE, TIME and TIMESTAMP: DateAccessor;
	/// the RAW types: OutRawAccessor; the intervals: their accessors; a type no accessor reads raises error 23). A
	/// parameter set by no setXXX binds through the OutBinder (no value sent). At execution the accessor reads its
	/// value from the bind buffers, where the server's reply puts the OUT values: the getters read them there
	/// (row 0), and wasNull tells whether the last one read was NULL. A getter of a parameter not registered as OUT
	/// (or of an index below 1) raises error 3; before the execution the accessor has no row to read (error 21).
	/// A parameter name is one of the SQL's named bind markers (:name, compared without case and with or without the
	/// colon); its index is the marker's place among all markers (? and :name), from 1. An unknown name raises
	/// error 68.
	/// </summary>
	internal abstract class OracleCallableStatement : OraclePreparedStatement, global::oracle.jdbc.@internal.OracleCallableStatement
	{
		/// <summary>Each OUT parameter's accessor (zero-based); null for a parameter not registered.</summary>
		internal Accessor[] outBindAccessors;

		/// <summary>The names of the SQL's bind markers in their order; null for a ? marker. Read from sqlText when first needed.</summary>
		internal string[] parameterNames;

		/// <summary>Whether the last OUT value read was NULL.</summary>
		internal bool lastWasNull;

		/// <summary>A call the connection makes (see OracleStatement's constructor).</summary>
		internal OracleCallableStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, sql, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}

		/// <summary>The index (from 1) of the named parameter (see the class); the statement must be open (error 9).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal int parameterIndexOf(string parameterName)
		{
			// The open check comes before any parsing, so a closed statement fails with error 9
			// even for a name that exists.
			ensureOpen();
			// The markers are parsed on the first named lookup and kept; every later lookup only
			// scans the stored array.
			if (parameterNames == null)
			{
				parameterNames = bindMarkerNames(sqlText);
			}
			// One leading colon is dropped, so ":dept" and "dept" both look for "dept". "::x"
			// becomes ":x", which matches nothing because isNameChar excludes ':'. A null name
			// stays null and matches no entry, so it ends in error 68.
			string name = parameterName != null && parameterName.StartsWith(":") ? parameterName.Substring(1) : parameterName;
			// The first match wins, and ? entries (null) are skipped while still counting. For
			// "BEGIN p(?, :a, :A); END;" the names are [null, "a", "A"], and looking up "A"
			// returns 2, because the comparison ignores case and "a" comes first.
			for (int i = 0; i < parameterNames.Length; i++)
			{
				if (parameterNames[i] != null && string.Equals(parameterNames[i], name, global::System.StringComparison.OrdinalIgnoreCase))
				{
					return i + 1;
				}
			}
			// Error 68 carries the name as the caller gave it, colon included.
			global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, parameterName);
			// This refills the trace so it records the stack at this throw site rather than inside
			// createSqlException; error 3 and error 21 in outAccessor follow the same pattern.
			exception.fillInStackTrace();
			throw exception;
		}

		// The bind markers of the SQL outside its literals ('...', "...") and comments (-- and /* */): a ? has no name,
		// :name its name (a colon before = or another colon is none).
		private static string[] bindMarkerNames(string sql)
		{
			// There is one entry per marker in SQL order, so an entry's position plus 1 is its
			// parameter index.
			global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				// A quote skips to the next quote of the same kind, and an unterminated literal
				// ends the scan. A doubled quote still works out: in 'it''s' the scan jumps from
				// the quote at 0 to the quote at 3, then treats the quote at 4 as a new literal
				// that ends at 6, so nothing inside is read as a marker.
				if (c == '\'' || c == '"')
				{
					int end = sql.IndexOf(c, i + 1);
					i = end < 0 ? sql.Length : end + 1;
				}
				else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
				{
					// A -- comment runs to the next newline, which is consumed too. Without a
					// newline, the rest of the SQL is comment.
					int end = sql.IndexOf('\n', i);
					i = end < 0 ? sql.Length : end + 1;
				}
				else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
				{
					int end = sql.IndexOf("*/", i + 2, global::System.StringComparison.Ordinal);
					i = end < 0 ? sql.Length : end + 2;
				}
				else if (c == '?')
				{
					// A ? has no name but still takes an index, so in "{call p(?, :x)}" the name x
					// resolves to 2.
					names.Add(null);
					i++;
				}
				else if (c == ':' && i + 1 < sql.Length && isNameChar(sql[i + 1]))
				{
					// The name starts after the colon, so a colon followed by '=' or another colon
					// (as in "x := :y") adds nothing, while ":y" adds "y".
					int start = ++i;
					while (i < sql.Length && isNameChar(sql[i]))
					{
						i++;
					}
					// The name is stored without its colon; ":dept_no," yields "dept_no", and the
					// comma ends it.
					names.Add(sql.Substring(start, i - start));
				}
				else
				{
					// Any other character, including ones inside identifiers, just advances the
					// scan.
					i++;
				}
			}
			return names.ToArray();
		}

		/// <summary>
		/// Any Unicode letter or digit counts, as well as _, $ and #. Digits qualify at the first
		/// place too, so ":1" is a marker named "1".
		/// </summary>
		private static bool isNameChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
		}

		/// <summary>
		/// Registers parameter parameterIndex (from 1) as an OUT parameter of the java.sql.Types code, its value up to
		/// maxLength bytes (0: the type's longest): gives it the accessor of its type (see the class).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameter(int parameterIndex, int sqlType, int scale, int maxLength)
		{
			// The returned value is used directly as the zero-based slot in outBindAccessors,
			// matching the getters, which read slot parameterIndex - 1.
			int index = checkParameterIndex(parameterIndex);
			Accessor accessor;
			// Only the java.sql.Types codes listed below get an accessor. The code itself is
			// passed on, so DATE, TIME and TIMESTAMP share one accessor class.
			switch (sqlType)
			{
				case 91:
				case 92:
				case 93:
					accessor = new DateAccessor(this, maxLength, 1, sqlType, true);
					break;
				// BINARY, VARBINARY and LONGVARBINARY are all read as raw bytes.
				case -2:
				case -3:
				case -4:
					accessor = new OutRawAccessor(this, maxLength, 1, sqlType);
					break;
				// The two interval codes each get the accessor of their own kind.
				case -103:
					accessor = new IntervalymAccessor(this, maxLength, 1, sqlType, true);
					break;
				case -104:
					accessor = new IntervaldsAccessor(this, maxLength, 1, sqlType, true);
					break;
				// Any other code, such as VARCHAR or INTEGER, throws before the array is touched.
				// A failed registration therefore leaves an earlier registration of the same slot
				// in place.
				default:
					throw unsupported();
			}
			// The array grows on demand; Array.Resize on null creates it. Registering parameter 3
			// first makes length 3 with slots 0 and 1 null, and registering parameter 1 later fits
			// without resizing.
			if (outBindAccessors == null || outBindAccessors.Length <= index)
			{
				global::System.Array.Resize(ref outBindAccessors, index + 1);
			}
			// Registering a slot again replaces its accessor, so the last registration decides the
			// type read.
			outBindAccessors[index] = accessor;
		}

		/// <summary>
		/// Scale 0 and maxLength 0, which the four-argument form takes as the type's longest value.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameter(int parameterIndex, int sqlType)
		{
			registerOutParameter(parameterIndex, sqlType, 0, 0);
		}

		/// <summary>
		/// Only maxLength is left at 0 here.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameter(int parameterIndex, int sqlType, int scale)
		{
			registerOutParameter(parameterIndex, sqlType, scale, 0);
		}

		/// <summary>The type name names a user type (an object, a collection): no accessor reads those (error 23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameter(int parameterIndex, int sqlType, string typeName)
		{
			registerOutParameter(parameterIndex, sqlType, 0, 0);
		}

		/// <summary>maxLength counts bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameterBytes(int parameterIndex, int sqlType, int scale, int maxLength)
		{
			registerOutParameter(parameterIndex, sqlType, scale, maxLength);
		}

		/// <summary>maxLength counts characters; the types with an accessor hold no text, so it counts as bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerOutParameterChars(int parameterIndex, int sqlType, int scale, int maxLength)
		{
			registerOutParameter(parameterIndex, sqlType, scale, maxLength);
		}

		/// <summary>A PL/SQL index-by table OUT parameter: no accessor reads one (error 23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void registerIndexTableOutParameter(int parameterIndex, int maxLength, int elementSqlType, int elementMaxLength)
		{
			// The index is checked first, so a bad index raises that check's error instead of
			// error 23.
			checkParameterIndex(parameterIndex);
			throw unsupported();
		}

		/// <summary>
		/// Taking the larger count makes sure a parameter that is only registered as OUT, never
		/// set, still gets a bind. For two markers where only parameter 1 was set and parameter 2
		/// registered, the array's length 2 wins if the base counts fewer.
		/// </summary>
		internal override int bindCount()
		{
			return global::System.Math.Max(base.bindCount(), outBindAccessors == null ? 0 : outBindAccessors.Length);
		}

		/// <summary>An OUT parameter that no setXXX gave a value sends none (OutBinder).</summary>
		internal override Binder defaultBinder(int index)
		{
			// Null leaves the choice of binder to the base statement for parameters that are not
			// OUT.
			return outAccessorAt(index) != null ? theOutBinder : null;
		}

		/// <summary>An OUT parameter's rows leave room for the longest value its accessor reads.</summary>
		internal override int outByteLength(int index)
		{
			// An IN-only or unregistered parameter asks for no extra room.
			Accessor accessor = outAccessorAt(index);
			return accessor == null ? 0 : accessor.byteLength;
		}

		/// <summary>After binding, each OUT accessor reads its parameter's place in the bind buffers.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void processBinds()
		{
			// The base runs first because it builds bindBytes, bindIndicators and the offset
			// arrays that the loop below reads.
			base.processBinds();
			// Each parameter's length entries sit right after its indicator entries in the same
			// array, one per row. With currentRank 2 (3 rows) and an indicator offset of 4, the
			// indicator is at 4 and the length at 7.
			int rows = currentRank + 1;
			// A statement with no OUT registrations skips the loop through the null check in its
			// condition.
			for (int i = 0; outBindAccessors != null && i < outBindAccessors.Length; i++)
			{
				Accessor accessor = outBindAccessors[i];
				if (accessor != null)
				{
					// The accessors hold the statement's own buffer arrays, not copies, so they
					// see whatever the server's reply writes there after execution.
					accessor.rowSpaceByte = bindBytes;
					accessor.rowSpaceIndicator = bindIndicators;
					accessor.columnIndex = bindByteOffsets[i];
					accessor.indicatorIndex = bindIndicatorOffsets[i];
					accessor.lengthIndex = bindIndicatorOffsets[i] + rows;
				}
			}
		}

		private Accessor outAccessorAt(int index)
		{
			// Out-of-range and unregistered slots both give null, which the callers treat as "not
			// an OUT parameter".
			return outBindAccessors != null && index < outBindAccessors.Length ? outBindAccessors[index] : null;
		}

		/// <summary>
		/// The accessor of OUT parameter parameterIndex (from 1), after the checks of the class (errors 9, 3, 21); notes
		/// whether its value is NULL (wasNull).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal Accessor outAccessor(int parameterIndex)
		{
			ensureOpen();
			// An index below 1 never reaches the array. Such an index and an unregistered index
			// both end in error 3.
			Accessor accessor = parameterIndex < 1 ? null : outAccessorAt(parameterIndex - 1);
			if (accessor == null)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3, parameterIndex);
				exception.fillInStackTrace();
				throw exception;
			}
			// The indicator array stays null until processBinds has pointed the accessor at the
			// buffers, which is why a read before execution fails with error 21.
			if (accessor.rowSpaceIndicator == null)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				exception.fillInStackTrace();
				throw exception;
			}
			// An indicator of -1 marks NULL. The flag is set on every successful access and shared
			// by all getters; a call that throws before this point leaves the previous value for
			// wasNull.
			lastWasNull = accessor.rowSpaceIndicator[accessor.indicatorIndex] == -1;
			return accessor;
		}

		/// <summary>Whether the last OUT value read was NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool wasNull()
		{
			ensureOpen();
			return lastWasNull;
		}

		// The value as T; null stays null, any other kind raises error 4.
		private T outAs<T>(object value) where T : class
		{
			// The null test lets a NULL pass as a null T instead of failing the type check.
			if (value == null || value is T)
			{
				return (T)value;
			}
			throw conversionNotSupported(value);
		}

		/// <summary>The OUT value as the database's own type (its accessor's); null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.Datum getOracleObject(int parameterIndex)
		{
			Accessor accessor = outAccessor(parameterIndex);
			// lastWasNull is read after outAccessor has set it for this parameter, so a NULL never
			// reaches the accessor's conversion.
			return lastWasNull ? null : accessor.getOracleObject(0);
		}

		/// <summary>The OUT value as its accessor gives it in Java (e.g. a java.sql.Date for a DATE); null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int parameterIndex)
		{
			// The accessor decides the Java class of the value.
			Accessor accessor = outAccessor(parameterIndex);
			return lastWasNull ? null : accessor.getObject(0);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int parameterIndex, global::java.util.Map typeMap)
		{
			// The map is handed to the accessor unchanged.
			Accessor accessor = outAccessor(parameterIndex);
			return lastWasNull ? null : accessor.getObject(0, typeMap);
		}

		/// <summary>The OUT value if it is of the class; another kind raises error 4.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int parameterIndex, global::java.lang.Class type)
		{
			// The value is fetched first, so the OUT checks (errors 3 and 21) come before the
			// class check.
			object value = getObject(parameterIndex);
			if (value == null || type.isInstance(value))
			{
				return value;
			}
			throw conversionNotSupported(value);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(string parameterName, global::java.lang.Class type)
		{
			// The name is resolved before anything is read, so an unknown name fails with error 68
			// first.
			return getObject(parameterIndexOf(parameterName), type);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getString(int parameterIndex)
		{
			// The text is the accessor's rendering of the value.
			Accessor accessor = outAccessor(parameterIndex);
			return lastWasNull ? null : accessor.getString(0);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getNString(int parameterIndex)
		{
			// Returns the same text as getString.
			return getString(parameterIndex);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual byte[] getBytes(int parameterIndex)
		{
			// The accessor's conversion decides which types give bytes.
			Accessor accessor = outAccessor(parameterIndex);
			return lastWasNull ? null : accessor.getBytes(0);
		}

		/// <summary>The OUT parameter's bytes as the server sent them, whatever its type; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal byte[] privateGetBytes(int parameterIndex)
		{
			// Unlike getBytes, this skips the accessor's conversion and copies the raw buffer.
			Accessor accessor = outAccessor(parameterIndex);
			if (lastWasNull)
			{
				return null;
			}
			// The length comes from the entry processBinds placed after the indicator; a length of
			// 7 copies 7 bytes starting at columnIndex.
			byte[] bytes = new byte[accessor.rowSpaceIndicator[accessor.lengthIndex]];
			global::System.Array.Copy(accessor.rowSpaceByte, accessor.columnIndex, bytes, 0, bytes.Length);
			return bytes;
		}

		// The getters of Java values read the Datum and convert it (error 4 where its type has no such conversion);
		// NULL reads as 0, false or null.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool getBoolean(int parameterIndex)
		{
			// Null here means NULL, which reads as false.
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			return value != null && value.booleanValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual byte getByte(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			return value == null ? (byte)0 : value.byteValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual short getShort(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// The int is narrowed without a check, so an int value of 70000 comes back as 4464
			// (70000 - 65536).
			return value == null ? (short)0 : (short)value.intValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getInt(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// NULL reads as 0.
			return value == null ? 0 : value.intValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long getLong(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// NULL reads as 0L.
			return value == null ? 0L : value.longValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual float getFloat(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// NULL reads as 0f.
			return value == null ? 0f : value.floatValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual double getDouble(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// NULL reads as 0d.
			return value == null ? 0d : value.doubleValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.math.BigDecimal getBigDecimal(int parameterIndex)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// NULL reads as null; there is no number to default to.
			return value == null ? null : value.bigDecimalValue();
		}

		/// <summary>The value rounded half up to scale digits after the point.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.math.BigDecimal getBigDecimal(int parameterIndex, int scale)
		{
			// NULL is settled before any rounding, so the parse below always has text.
			global::java.math.BigDecimal value = getBigDecimal(parameterIndex);
			if (value == null)
			{
				return null;
			}
			// The BigDecimal's text is parsed as a System.Decimal; the Float style also accepts
			// exponent forms such as "1.5E+3". AwayFromZero rounds 2.345 to 2.35 and -2.345 to
			// -2.35 at scale 2. decimal.Round takes scales from 0 to 28 only.
			decimal rounded = decimal.Round(decimal.Parse(value.toString(), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture), scale, global::System.MidpointRounding.AwayFromZero);
			// "F" + scale pads with zeros, so 2.3 at scale 2 becomes "2.30" and keeps that scale.
			return new global::java.math.BigDecimal(rounded.ToString("F" + scale, global::System.Globalization.CultureInfo.InvariantCulture));
		}

		// The dates read through the date accessor, in the statement's zone or the calendar's.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Date getDate(int parameterIndex)
		{
			Accessor accessor = outAccessor(parameterIndex);
			DateTimeCommonAccessor dates = accessor as DateTimeCommonAccessor;
			// NULL is tested first, so getOracleObject(0) is never called for it. Only an accessor
			// that is a DateTimeCommonAccessor is read through its own date method; any other goes
			// through the Datum's conversion.
			return lastWasNull ? null : dates != null ? dates.getDate(0) : accessor.getOracleObject(0).dateValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Time getTime(int parameterIndex)
		{
			Accessor accessor = outAccessor(parameterIndex);
			DateTimeCommonAccessor dates = accessor as DateTimeCommonAccessor;
			// Same order as getDate: NULL first, then the accessor's time read or the Datum's
			// conversion.
			return lastWasNull ? null : dates != null ? dates.getTime(0) : accessor.getOracleObject(0).timeValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(int parameterIndex)
		{
			Accessor accessor = outAccessor(parameterIndex);
			DateTimeCommonAccessor dates = accessor as DateTimeCommonAccessor;
			// Same order as getDate, for timestamps.
			return lastWasNull ? null : dates != null ? dates.getTimestamp(0) : accessor.getOracleObject(0).timestampValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Date getDate(int parameterIndex, global::java.util.Calendar calendar)
		{
			// The lambda delays the read so it runs inside inZone rather than before it.
			return inZone(calendar, () => getDate(parameterIndex));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Time getTime(int parameterIndex, global::java.util.Calendar calendar)
		{
			// Same pattern as the calendar form of getDate.
			return inZone(calendar, () => getTime(parameterIndex));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(int parameterIndex, global::java.util.Calendar calendar)
		{
			// Same pattern as the calendar form of getDate.
			return inZone(calendar, () => getTimestamp(parameterIndex));
		}

		// The streams of the value's text (one byte a character for ASCII, two, high byte first, for Unicode) or bytes.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getAsciiStream(int parameterIndex)
		{
			string text = getString(parameterIndex);
			// Each char is cast to byte and keeps only its low 8 bits: U+00E9 gives 0xE9, and
			// U+20AC gives 0xAC.
			return text == null ? null : new global::java.io.ByteArrayInputStream(global::System.Array.ConvertAll(text.ToCharArray(), c => (byte)c));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getUnicodeStream(int parameterIndex)
		{
			string text = getString(parameterIndex);
			// Each UTF-16 unit is written high byte first, so "AB" gives 00 41 00 42.
			return text == null ? null : new global::java.io.ByteArrayInputStream(global::System.Text.Encoding.BigEndianUnicode.GetBytes(text));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.InputStream getBinaryStream(int parameterIndex)
		{
			byte[] bytes = getBytes(parameterIndex);
			// NULL gives a null stream, not an empty one.
			return bytes == null ? null : new global::java.io.ByteArrayInputStream(bytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.Reader getCharacterStream(int parameterIndex)
		{
			string text = getString(parameterIndex);
			// NULL gives a null reader.
			return text == null ? null : new global::java.io.StringReader(text);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.io.Reader getNCharacterStream(int parameterIndex)
		{
			// Returns the same reader as getCharacterStream.
			return getCharacterStream(parameterIndex);
		}

		// The values of the other types: the OUT value when it is of the type, error 4 when not.
		public virtual global::java.sql.Array getArray(int parameterIndex) => outAs<global::java.sql.Array>(getObject(parameterIndex));
		/// <summary>
		/// The java.sql and java.net getters check the accessor's Java value from getObject.
		/// </summary>
		public virtual global::java.sql.Blob getBlob(int parameterIndex) => outAs<global::java.sql.Blob>(getObject(parameterIndex));
		public virtual global::java.sql.Clob getClob(int parameterIndex) => outAs<global::java.sql.Clob>(getObject(parameterIndex));
		public virtual global::java.sql.NClob getNClob(int parameterIndex) => outAs<global::java.sql.NClob>(getObject(parameterIndex));
		public virtual global::java.sql.Ref getRef(int parameterIndex) => outAs<global::java.sql.Ref>(getObject(parameterIndex));
		public virtual global::java.sql.RowId getRowId(int parameterIndex) => outAs<global::java.sql.RowId>(getObject(parameterIndex));
		public virtual global::java.sql.SQLXML getSQLXML(int parameterIndex) => outAs<global::java.sql.SQLXML>(getObject(parameterIndex));
		public virtual global::java.net.URL getURL(int parameterIndex) => outAs<global::java.net.URL>(getObject(parameterIndex));
		public virtual global::java.sql.ResultSet getCursor(int parameterIndex) => outAs<global::java.sql.ResultSet>(getObject(parameterIndex));
		/// <summary>
		/// The index-table getters accept any .NET array value.
		/// </summary>
		public virtual object getPlsqlIndexTable(int parameterIndex) => outAs<global::System.Array>(getObject(parameterIndex));
		public virtual object getPlsqlIndexTable(int parameterIndex, global::java.lang.Class primitiveType) => outAs<global::System.Array>(getObject(parameterIndex));
		public virtual global::oracle.sql.Datum[] getOraclePlsqlIndexTable(int parameterIndex) => outAs<global::oracle.sql.Datum[]>(getObject(parameterIndex));
		/// <summary>
		/// The oracle.sql getters check the Datum from getOracleObject instead, so they depend on
		/// the accessor's own type rather than its Java value.
		/// </summary>
		public virtual global::oracle.sql.ARRAY getARRAY(int parameterIndex) => outAs<global::oracle.sql.ARRAY>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.BFILE getBFILE(int parameterIndex) => outAs<global::oracle.sql.BFILE>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.BFILE getBfile(int parameterIndex) => outAs<global::oracle.sql.BFILE>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.BLOB getBLOB(int parameterIndex) => outAs<global::oracle.sql.BLOB>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.CHAR getCHAR(int parameterIndex) => outAs<global::oracle.sql.CHAR>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.CLOB getCLOB(int parameterIndex) => outAs<global::oracle.sql.CLOB>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.DATE getDATE(int parameterIndex) => outAs<global::oracle.sql.DATE>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.INTERVALDS getINTERVALDS(int parameterIndex) => outAs<global::oracle.sql.INTERVALDS>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.INTERVALYM getINTERVALYM(int parameterIndex) => outAs<global::oracle.sql.INTERVALYM>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.NUMBER getNUMBER(int parameterIndex) => outAs<global::oracle.sql.NUMBER>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.OPAQUE getOPAQUE(int parameterIndex) => outAs<global::oracle.sql.OPAQUE>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.RAW getRAW(int parameterIndex) => outAs<global::oracle.sql.RAW>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.REF getREF(int parameterIndex) => outAs<global::oracle.sql.REF>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.ROWID getROWID(int parameterIndex) => outAs<global::oracle.sql.ROWID>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.STRUCT getSTRUCT(int parameterIndex) => outAs<global::oracle.sql.STRUCT>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.TIMESTAMP getTIMESTAMP(int parameterIndex) => outAs<global::oracle.sql.TIMESTAMP>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.TIMESTAMPLTZ getTIMESTAMPLTZ(int parameterIndex) => outAs<global::oracle.sql.TIMESTAMPLTZ>(getOracleObject(parameterIndex));
		public virtual global::oracle.sql.TIMESTAMPTZ getTIMESTAMPTZ(int parameterIndex) => outAs<global::oracle.sql.TIMESTAMPTZ>(getOracleObject(parameterIndex));

		/// <summary>The object an ANYDATA OUT value holds: its Datum's Java value.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getAnyDataEmbeddedObject(int parameterIndex)
		{
			global::oracle.sql.ANYDATA value = outAs<global::oracle.sql.ANYDATA>(getObject(parameterIndex));
			// The ANYDATA is turned into a Datum through the statement's connection, and that
			// Datum's Java value is returned.
			return value == null ? null : value.toDatum(connection).toJdbc();
		}

		// The factories make the application's object of the OUT value and its type.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getCustomDatum(int parameterIndex, global::oracle.sql.CustomDatumFactory factory)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// getOracleObject has already validated the index through outAccessor, so slot
			// parameterIndex - 1 exists and holds an accessor. The factory receives the Datum,
			// which is null for NULL, and the accessor's externalType.
			return factory.create(value, outBindAccessors[parameterIndex - 1].externalType);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getORAData(int parameterIndex, global::oracle.sql.ORADataFactory factory)
		{
			global::oracle.sql.Datum value = getOracleObject(parameterIndex);
			// Same order as getCustomDatum: the check first, then the array slot.
			return factory.create(value, outBindAccessors[parameterIndex - 1].externalType);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int parameterIndex, global::oracle.jdbc.OracleDataFactory factory)
		{
			object value = getObject(parameterIndex);
			// This form passes the Java value from getObject, not the Datum.
			return factory.create(value, outBindAccessors[parameterIndex - 1].externalType);
		}

		// The same by name (see parameterIndexOf).
		public virtual void setArray(string parameterName, global::java.sql.Array value) => setArray(parameterIndexOf(parameterName), value);
		/// <summary>
		/// Each by-name setter resolves the name first and then calls the index form, so setting a
		/// name the SQL lacks fails with error 68 before anything is bound.
		/// </summary>
		public virtual void setBigDecimal(string parameterName, global::java.math.BigDecimal value) => setBigDecimal(parameterIndexOf(parameterName), value);
		public virtual void setBlob(string parameterName, global::java.sql.Blob value) => setBlob(parameterIndexOf(parameterName), value);
		public virtual void setBoolean(string parameterName, bool value) => setBoolean(parameterIndexOf(parameterName), value);
		public virtual void setByte(string parameterName, byte value) => setByte(parameterIndexOf(parameterName), value);
		public virtual void setBytes(string parameterName, byte[] value) => setBytes(parameterIndexOf(parameterName), value);
		public virtual void setClob(string parameterName, global::java.sql.Clob value) => setClob(parameterIndexOf(parameterName), value);
		public virtual void setDate(string parameterName, global::java.sql.Date value) => setDate(parameterIndexOf(parameterName), value);
		public virtual void setDate(string parameterName, global::java.sql.Date value, global::java.util.Calendar calendar) => setDate(parameterIndexOf(parameterName), value, calendar);
		public virtual void setDouble(string parameterName, double value) => setDouble(parameterIndexOf(parameterName), value);
		public virtual void setFloat(string parameterName, float value) => setFloat(parameterIndexOf(parameterName), value);
		public virtual void setInt(string parameterName, int value) => setInt(parameterIndexOf(parameterName), value);
		public virtual void setLong(string parameterName, long value) => setLong(parameterIndexOf(parameterName), value);
		public virtual void setObject(string parameterName, object value) => setObject(parameterIndexOf(parameterName), value);
		public virtual void setObject(string parameterName, object value, int targetSqlType) => setObject(parameterIndexOf(parameterName), value, targetSqlType);
		public virtual void setRef(string parameterName, global::java.sql.Ref value) => setRef(parameterIndexOf(parameterName), value);
		public virtual void setShort(string parameterName, short value) => setShort(parameterIndexOf(parameterName), value);
		public virtual void setString(string parameterName, string value) => setString(parameterIndexOf(parameterName), value);
		public virtual void setTime(string parameterName, global::java.sql.Time value) => setTime(parameterIndexOf(parameterName), value);
		public virtual void setTime(string parameterName, global::java.sql.Time value, global::java.util.Calendar calendar) => setTime(parameterIndexOf(parameterName), value, calendar);
		public virtual void setTimestamp(string parameterName, global::java.sql.Timestamp value) => setTimestamp(parameterIndexOf(parameterName), value);
		public virtual void setTimestamp(string parameterName, global::java.sql.Timestamp value, global::java.util.Calendar calendar) => setTimestamp(parameterIndexOf(parameterName), value, calendar);
		public virtual void setURL(string parameterName, global::java.net.URL value) => setURL(parameterIndexOf(parameterName), value);
		/// <summary>
		/// The oracle.sql setters go to setDatum with a fixed type code each; the aliases (setBfile
		/// and setBFILE, setRefType and setREF) pass the same code.
		/// </summary>
		public virtual void setARRAY(string parameterName, global::oracle.sql.ARRAY value) => setDatum(parameterIndexOf(parameterName), value, 2003);
		public virtual void setBFILE(string parameterName, global::oracle.sql.BFILE value) => setDatum(parameterIndexOf(parameterName), value, -13);
		public virtual void setBfile(string parameterName, global::oracle.sql.BFILE value) => setDatum(parameterIndexOf(parameterName), value, -13);
		public virtual void setBinaryFloat(string parameterName, float value) => setBinaryFloat(parameterIndexOf(parameterName), value);
		public virtual void setBinaryFloat(string parameterName, global::oracle.sql.BINARY_FLOAT value) => setDatum(parameterIndexOf(parameterName), value, 100);
		public virtual void setBinaryDouble(string parameterName, double value) => setBinaryDouble(parameterIndexOf(parameterName), value);
		public virtual void setBinaryDouble(string parameterName, global::oracle.sql.BINARY_DOUBLE value) => setDatum(parameterIndexOf(parameterName), value, 101);
		public virtual void setBLOB(string parameterName, global::oracle.sql.BLOB value) => setDatum(parameterIndexOf(parameterName), value, 2004);
		public virtual void setCHAR(string parameterName, global::oracle.sql.CHAR value) => setDatum(parameterIndexOf(parameterName), value, 1);
		public virtual void setCLOB(string parameterName, global::oracle.sql.CLOB value) => setDatum(parameterIndexOf(parameterName), value, 2005);
		public virtual void setCursor(string parameterName, global::java.sql.ResultSet value) => setCursor(parameterIndexOf(parameterName), value);
		public virtual void setCustomDatum(string parameterName, global::oracle.sql.CustomDatum value) => setCustomDatum(parameterIndexOf(parameterName), value);
		public virtual void setDATE(string parameterName, global::oracle.sql.DATE value) => setDatum(parameterIndexOf(parameterName), value, 91);
		public virtual void setFixedCHAR(string parameterName, string value) => setFixedCHAR(parameterIndexOf(parameterName), value);
		public virtual void setINTERVALDS(string parameterName, global::oracle.sql.INTERVALDS value) => setDatum(parameterIndexOf(parameterName), value, -104);
		public virtual void setINTERVALYM(string parameterName, global::oracle.sql.INTERVALYM value) => setDatum(parameterIndexOf(parameterName), value, -103);
		public virtual void setNUMBER(string parameterName, global::oracle.sql.NUMBER value) => setDatum(parameterIndexOf(parameterName), value, 2);
		public virtual void setOPAQUE(string parameterName, global::oracle.sql.OPAQUE value) => setDatum(parameterIndexOf(parameterName), value, 2007);
		public virtual void setOracleObject(string parameterName, global::oracle.sql.Datum value) => setOracleObject(parameterIndexOf(parameterName), value);
		public virtual void setORAData(string parameterName, global::oracle.sql.ORAData value) => setORAData(parameterIndexOf(parameterName), value);
		public virtual void setRAW(string parameterName, global::oracle.sql.RAW value) => setDatum(parameterIndexOf(parameterName), value, -2);
		public virtual void setREF(string parameterName, global::oracle.sql.REF value) => setDatum(parameterIndexOf(parameterName), value, 2006);
		public virtual void setRefType(string parameterName, global::oracle.sql.REF value) => setDatum(parameterIndexOf(parameterName), value, 2006);
		public virtual void setROWID(string parameterName, global::oracle.sql.ROWID value) => setDatum(parameterIndexOf(parameterName), value, -8);
		public virtual void setSTRUCT(string parameterName, global::oracle.sql.STRUCT value) => setDatum(parameterIndexOf(parameterName), value, 2002);
		public virtual void setTIMESTAMPLTZ(string parameterName, global::oracle.sql.TIMESTAMPLTZ value) => setDatum(parameterIndexOf(parameterName), value, -102);
		public virtual void setTIMESTAMPTZ(string parameterName, global::oracle.sql.TIMESTAMPTZ value) => setDatum(parameterIndexOf(parameterName), value, -101);
		public virtual void setTIMESTAMP(string parameterName, global::oracle.sql.TIMESTAMP value) => setDatum(parameterIndexOf(parameterName), value, 93);
		/// <summary>
		/// The int length is widened to long for the index form.
		/// </summary>
		public virtual void setAsciiStream(string parameterName, global::java.io.InputStream stream, int length) => setAsciiStream(parameterIndexOf(parameterName), stream, (long)length);
		public virtual void setBinaryStream(string parameterName, global::java.io.InputStream stream, int length) => setBinaryStream(parameterIndexOf(parameterName), stream, (long)length);
		public virtual void setCharacterStream(string parameterName, global::java.io.Reader reader, int length) => setCharacterStream(parameterIndexOf(parameterName), reader, (long)length);
		/// <summary>
		/// Only the Unicode stream keeps its int length.
		/// </summary>
		public virtual void setUnicodeStream(string parameterName, global::java.io.InputStream stream, int length) => setUnicodeStream(parameterIndexOf(parameterName), stream, length);
		public virtual void setNull(string parameterName, int sqlType, string typeName) => setNull(parameterIndexOf(parameterName), sqlType, typeName);
		public virtual void setNull(string parameterName, int sqlType) => setNull(parameterIndexOf(parameterName), sqlType);
		public virtual global::java.io.InputStream getBinaryStream(string parameterName) => getBinaryStream(parameterIndexOf(parameterName));
		public virtual global::java.io.InputStream getUnicodeStream(string parameterName) => getUnicodeStream(parameterIndexOf(parameterName));
		public virtual void setObject(string parameterName, object value, int targetSqlType, int scale) => setObject(parameterIndexOf(parameterName), value, targetSqlType, scale);
		public virtual void setStructDescriptor(string parameterName, global::oracle.sql.StructDescriptor descriptor) => setStructDescriptor(parameterIndexOf(parameterName), descriptor);
		public virtual void registerOutParameter(string parameterName, int sqlType, int scale, int maxLength) => registerOutParameter(parameterIndexOf(parameterName), sqlType, scale, maxLength);
		/// <summary>
		/// These forward to the plain setString and setBytes of the index form.
		/// </summary>
		public virtual void setStringForClob(string parameterName, string value) => setString(parameterIndexOf(parameterName), value);
		public virtual void setBytesForBlob(string parameterName, byte[] value) => setBytes(parameterIndexOf(parameterName), value);
		public virtual void setNClob(string parameterName, global::java.sql.NClob value) => setNClob(parameterIndexOf(parameterName), value);
		public virtual void setNString(string parameterName, string value) => setNString(parameterIndexOf(parameterName), value);
		public virtual void setRowId(string parameterName, global::java.sql.RowId value) => setRowId(parameterIndexOf(parameterName), value);
		public virtual void setSQLXML(string parameterName, global::java.sql.SQLXML value) => setSQLXML(parameterIndexOf(parameterName), value);
		/// <summary>
		/// The forms without a length pass -1L as the length.
		/// </summary>
		public virtual void setBlob(string parameterName, global::java.io.InputStream stream) => setBinaryStream(parameterIndexOf(parameterName), stream, -1L);
		public virtual void setBlob(string parameterName, global::java.io.InputStream stream, long length) => setBinaryStream(parameterIndexOf(parameterName), stream, length);
		public virtual void setClob(string parameterName, global::java.io.Reader reader) => setCharacterStream(parameterIndexOf(parameterName), reader, -1L);
		public virtual void setClob(string parameterName, global::java.io.Reader reader, long length) => setCharacterStream(parameterIndexOf(parameterName), reader, length);
		public virtual void setNClob(string parameterName, global::java.io.Reader reader) => setNCharacterStream(parameterIndexOf(parameterName), reader, -1L);
		public virtual void setNClob(string parameterName, global::java.io.Reader reader, long length) => setNCharacterStream(parameterIndexOf(parameterName), reader, length);
		public virtual void setAsciiStream(string parameterName, global::java.io.InputStream stream) => setAsciiStream(parameterIndexOf(parameterName), stream, -1L);
		public virtual void setAsciiStream(string parameterName, global::java.io.InputStream stream, long length) => setAsciiStream(parameterIndexOf(parameterName), stream, length);
		public virtual void setBinaryStream(string parameterName, global::java.io.InputStream stream) => setBinaryStream(parameterIndexOf(parameterName), stream, -1L);
		public virtual void setBinaryStream(string parameterName, global::java.io.InputStream stream, long length) => setBinaryStream(parameterIndexOf(parameterName), stream, length);
		public virtual void setCharacterStream(string parameterName, global::java.io.Reader reader) => setCharacterStream(parameterIndexOf(parameterName), reader, -1L);
		public virtual void setCharacterStream(string parameterName, global::java.io.Reader reader, long length) => setCharacterStream(parameterIndexOf(parameterName), reader, length);
		public virtual void setNCharacterStream(string parameterName, global::java.io.Reader reader) => setNCharacterStream(parameterIndexOf(parameterName), reader, -1L);
		public virtual void setNCharacterStream(string parameterName, global::java.io.Reader reader, long length) => setNCharacterStream(parameterIndexOf(parameterName), reader, length);
		/// <summary>
		/// The by-name getters resolve the name first, so an unknown name fails with error 68
		/// before the OUT checks of outAccessor.
		/// </summary>
		public virtual global::java.sql.Array getArray(string parameterName) => getArray(parameterIndexOf(parameterName));
		public virtual global::java.math.BigDecimal getBigDecimal(string parameterName) => getBigDecimal(parameterIndexOf(parameterName));
		public virtual global::java.sql.Blob getBlob(string parameterName) => getBlob(parameterIndexOf(parameterName));
		public virtual bool getBoolean(string parameterName) => getBoolean(parameterIndexOf(parameterName));
		public virtual byte getByte(string parameterName) => getByte(parameterIndexOf(parameterName));
		public virtual byte[] getBytes(string parameterName) => getBytes(parameterIndexOf(parameterName));
		public virtual global::java.sql.Clob getClob(string parameterName) => getClob(parameterIndexOf(parameterName));
		public virtual global::java.sql.Date getDate(string parameterName) => getDate(parameterIndexOf(parameterName));
		public virtual global::java.sql.Date getDate(string parameterName, global::java.util.Calendar calendar) => getDate(parameterIndexOf(parameterName), calendar);
		public virtual double getDouble(string parameterName) => getDouble(parameterIndexOf(parameterName));
		public virtual float getFloat(string parameterName) => getFloat(parameterIndexOf(parameterName));
		public virtual int getInt(string parameterName) => getInt(parameterIndexOf(parameterName));
		public virtual long getLong(string parameterName) => getLong(parameterIndexOf(parameterName));
		public virtual global::java.sql.NClob getNClob(string parameterName) => getNClob(parameterIndexOf(parameterName));
		public virtual string getNString(string parameterName) => getNString(parameterIndexOf(parameterName));
		public virtual object getObject(string parameterName) => getObject(parameterIndexOf(parameterName));
		public virtual object getObject(string parameterName, global::java.util.Map typeMap) => getObject(parameterIndexOf(parameterName), typeMap);
		public virtual global::java.sql.Ref getRef(string parameterName) => getRef(parameterIndexOf(parameterName));
		public virtual global::java.sql.RowId getRowId(string parameterName) => getRowId(parameterIndexOf(parameterName));
		public virtual short getShort(string parameterName) => getShort(parameterIndexOf(parameterName));
		public virtual global::java.sql.SQLXML getSQLXML(string parameterName) => getSQLXML(parameterIndexOf(parameterName));
		public virtual string getString(string parameterName) => getString(parameterIndexOf(parameterName));
		public virtual global::java.sql.Time getTime(string parameterName) => getTime(parameterIndexOf(parameterName));
		public virtual global::java.sql.Time getTime(string parameterName, global::java.util.Calendar calendar) => getTime(parameterIndexOf(parameterName), calendar);
		public virtual global::java.sql.Timestamp getTimestamp(string parameterName) => getTimestamp(parameterIndexOf(parameterName));
		public virtual global::java.sql.Timestamp getTimestamp(string parameterName, global::java.util.Calendar calendar) => getTimestamp(parameterIndexOf(parameterName), calendar);
		public virtual global::java.net.URL getURL(string parameterName) => getURL(parameterIndexOf(parameterName));
		public virtual global::java.io.Reader getNCharacterStream(string parameterName) => getNCharacterStream(parameterIndexOf(parameterName));
		/// <summary>
		/// The by-name registrations resolve through the same marker list, so a registered name and
		/// a later getter of that name land on the same slot.
		/// </summary>
		public virtual void registerOutParameter(string parameterName, int sqlType, string typeName) => registerOutParameter(parameterIndexOf(parameterName), sqlType, typeName);
		public virtual void registerOutParameter(string parameterName, int sqlType) => registerOutParameter(parameterIndexOf(parameterName), sqlType);
		public virtual void registerOutParameter(string parameterName, int sqlType, int scale) => registerOutParameter(parameterIndexOf(parameterName), sqlType, scale);
		public virtual global::java.math.BigDecimal getBigDecimal(string parameterName, int scale) => getBigDecimal(parameterIndexOf(parameterName), scale);
		public virtual global::java.io.InputStream getAsciiStream(string parameterName) => getAsciiStream(parameterIndexOf(parameterName));
		public virtual global::java.io.Reader getCharacterStream(string parameterName) => getCharacterStream(parameterIndexOf(parameterName));
	}
}
