/*
 * Stands in for a statement after it has been closed, and implements the driver's internal
 * callable-statement interface so one object can take the place of any statement kind. Each
 * parameter setter, output getter, execute, batch and out-parameter call, here and in the replay
 * partial, throws a fresh SQLException with error 9 that closed() builds. closeWithKey, close and
 * Dispose do nothing, and the Wrapper calls are handed to SQLUtil. The class has no fields, so no
 * call leaves state behind, and calls can come in any order with the same result.
 */
namespace oracle.jdbc.driver
{
	/// <summary>
	/// The statement a wrapper forwards to once the statement it wrapped is closed (OracleStatementWrapper's
	/// closedStatement): every call raises the closed-statement error (9), except closing, which does nothing.
	/// </summary>
	internal sealed partial class OracleClosedStatement : java.lang.Object, global::oracle.jdbc.@internal.OracleCallableStatement
	{
		/// <summary>
		/// The sql argument is never read, so a null or empty string raises error 9 just as a valid
		/// statement would, not a null-argument error.
		/// </summary>
		public bool execute(string sql) => throw closed();
		/// <summary>
		/// The parameter index is never checked: setNull(0, …) or setNull(-5, …) raises error 9 the
		/// same way as setNull(1, …).
		/// </summary>
		public void setNull(int parameterIndex, int sqlType) => throw closed();
		public void setNull(int parameterIndex, int sqlType, string typeName) => throw closed();
		/// <summary>
		/// The value is not inspected or held, so any object, null included, gives the same
		/// closed-statement error.
		/// </summary>
		public void setObject(int parameterIndex, object x) => throw closed();
		public void setObject(int parameterIndex, object x, int targetSqlType, int scaleOrLength) => throw closed();
		public void setNString(int parameterIndex, string value) => throw closed();
		/// <summary>
		/// Stream and reader arguments are not read and not closed, so whatever the caller passed
		/// stays the caller's to close.
		/// </summary>
		public void setUnicodeStream(int parameterIndex, global::java.io.InputStream x, int length) => throw closed();
		public void setAsciiStream(int parameterIndex, global::java.io.InputStream x, long length) => throw closed();
		public void setBinaryStream(int parameterIndex, global::java.io.InputStream x) => throw closed();
		public void setBinaryStream(int parameterIndex, global::java.io.InputStream x, int length) => throw closed();
		public void setBinaryStream(int parameterIndex, global::java.io.InputStream x, long length) => throw closed();
		public void setCharacterStream(int parameterIndex, global::java.io.Reader reader) => throw closed();
		public void setCharacterStream(int parameterIndex, global::java.io.Reader reader, int length) => throw closed();
		public void setCharacterStream(int parameterIndex, global::java.io.Reader reader, long length) => throw closed();
		public void setNCharacterStream(int parameterIndex, global::java.io.Reader value) => throw closed();
		public void setNCharacterStream(int parameterIndex, global::java.io.Reader value, long length) => throw closed();
		/// <summary>
		/// No update count is produced; the throw expression meets the int return type, so a caller
		/// never sees a default such as 0.
		/// </summary>
		public int executeUpdate() => throw closed();
		/// <summary>
		/// Throws instead of reporting a timeout, so a caller cannot tell a zero timeout from a
		/// closed statement by the value.
		/// </summary>
		public int getQueryTimeout() => throw closed();
		/// <summary>
		/// Unlike close(), this call is refused, even though it only asks for closing later.
		/// </summary>
		public void closeOnCompletion() => throw closed();
		/// <summary>
		/// Raises error 9 rather than returning false, so it cannot be used to check whether the
		/// statement is open.
		/// </summary>
		public bool isCloseOnCompletion() => throw closed();
		/// <summary>
		/// The int value and the index go unused, so setInt(1, int.MaxValue) and setInt(-1, 0) both
		/// end in error 9.
		/// </summary>
		public void setInt(int parameterIndex, int x) => throw closed();
		public void setString(int parameterIndex, string x) => throw closed();
		/// <summary>
		/// No result set is created, so there is nothing the caller must close after this call.
		/// </summary>
		public global::java.sql.ResultSet executeQuery() => throw closed();
		/// <summary>
		/// The descriptor is neither checked nor kept; a null descriptor gives the same error.
		/// </summary>
		public void setStructDescriptor(int parameterIndex, global::oracle.sql.StructDescriptor descriptor) => throw closed();
		/// <summary>
		/// No batch is sent and no count is returned, whatever setExecuteBatch was given before.
		/// </summary>
		public int sendBatch() => throw closed();
		/// <summary>
		/// The batch size is not validated or stored, since the class has no fields; 0 or a
		/// negative value raises error 9 like any other.
		/// </summary>
		public void setExecuteBatch(int batchValue) => throw closed();
		/// <summary>
		/// In the name-based overloads the parameter name is never looked up, so a null, empty or
		/// unknown name raises error 9 and not a name error.
		/// </summary>
		public void setNClob(string parameterName, global::java.sql.NClob value) => throw closed();
		public void setNString(string parameterName, string value) => throw closed();
		public void setRowId(string parameterName, global::java.sql.RowId value) => throw closed();
		public void setSQLXML(string parameterName, global::java.sql.SQLXML value) => throw closed();
		public void setBlob(string parameterName, global::java.io.InputStream stream) => throw closed();
		public void setBlob(string parameterName, global::java.io.InputStream stream, long length) => throw closed();
		public void setClob(string parameterName, global::java.io.Reader reader) => throw closed();
		public void setClob(string parameterName, global::java.io.Reader reader, long length) => throw closed();
		public void setNClob(string parameterName, global::java.io.Reader reader) => throw closed();
		public void setNClob(string parameterName, global::java.io.Reader reader, long length) => throw closed();
		public void setAsciiStream(string parameterName, global::java.io.InputStream stream) => throw closed();
		public void setAsciiStream(string parameterName, global::java.io.InputStream stream, long length) => throw closed();
		public void setBinaryStream(string parameterName, global::java.io.InputStream stream) => throw closed();
		public void setBinaryStream(string parameterName, global::java.io.InputStream stream, long length) => throw closed();
		public void setCharacterStream(string parameterName, global::java.io.Reader reader) => throw closed();
		public void setCharacterStream(string parameterName, global::java.io.Reader reader, long length) => throw closed();
		public void setNCharacterStream(string parameterName, global::java.io.Reader reader) => throw closed();
		public void setNCharacterStream(string parameterName, global::java.io.Reader reader, long length) => throw closed();
		/// <summary>
		/// Each getter call builds a new exception: two calls to getArray(1) throw two separate
		/// SQLException objects, each with its own stack trace.
		/// </summary>
		public global::java.sql.Array getArray(int parameterIndex) => throw closed();
		public global::java.math.BigDecimal getBigDecimal(int parameterIndex) => throw closed();
		public global::java.math.BigDecimal getBigDecimal(int parameterIndex, int scale) => throw closed();
		public global::java.sql.Blob getBlob(int parameterIndex) => throw closed();
		public bool getBoolean(int parameterIndex) => throw closed();
		public byte getByte(int parameterIndex) => throw closed();
		public byte[] getBytes(int parameterIndex) => throw closed();
		public global::java.sql.Clob getClob(int parameterIndex) => throw closed();
		public global::java.sql.Date getDate(int parameterIndex) => throw closed();
		public global::java.sql.Date getDate(int parameterIndex, global::java.util.Calendar calendar) => throw closed();
		public double getDouble(int parameterIndex) => throw closed();
		public float getFloat(int parameterIndex) => throw closed();
		public int getInt(int parameterIndex) => throw closed();
		public long getLong(int parameterIndex) => throw closed();
		public global::java.sql.NClob getNClob(int parameterIndex) => throw closed();
		public string getNString(int parameterIndex) => throw closed();
		/// <summary>
		/// Nothing is converted or looked up, so the object getters fail the same way whatever type
		/// the parameter would have held.
		/// </summary>
		public object getObject(int parameterIndex) => throw closed();
		public object getObject(int parameterIndex, global::java.util.Map typeMap) => throw closed();
		public global::java.sql.Ref getRef(int parameterIndex) => throw closed();
		public global::java.sql.RowId getRowId(int parameterIndex) => throw closed();
		public short getShort(int parameterIndex) => throw closed();
		public global::java.sql.SQLXML getSQLXML(int parameterIndex) => throw closed();
		public string getString(int parameterIndex) => throw closed();
		public global::java.sql.Time getTime(int parameterIndex) => throw closed();
		public global::java.sql.Time getTime(int parameterIndex, global::java.util.Calendar calendar) => throw closed();
		public global::java.sql.Timestamp getTimestamp(int parameterIndex) => throw closed();
		public global::java.sql.Timestamp getTimestamp(int parameterIndex, global::java.util.Calendar calendar) => throw closed();
		public global::java.net.URL getURL(int parameterIndex) => throw closed();
		public global::java.io.Reader getNCharacterStream(int parameterIndex) => throw closed();
		/// <summary>
		/// The named getters do not resolve the name either, so getInt("X") and getInt(null) both
		/// raise error 9.
		/// </summary>
		public global::java.sql.Array getArray(string parameterName) => throw closed();
		public global::java.math.BigDecimal getBigDecimal(string parameterName) => throw closed();
		public global::java.sql.Blob getBlob(string parameterName) => throw closed();
		public bool getBoolean(string parameterName) => throw closed();
		public byte getByte(string parameterName) => throw closed();
		public byte[] getBytes(string parameterName) => throw closed();
		public global::java.sql.Clob getClob(string parameterName) => throw closed();
		public global::java.sql.Date getDate(string parameterName) => throw closed();
		public global::java.sql.Date getDate(string parameterName, global::java.util.Calendar calendar) => throw closed();
		public double getDouble(string parameterName) => throw closed();
		public float getFloat(string parameterName) => throw closed();
		public int getInt(string parameterName) => throw closed();
		public long getLong(string parameterName) => throw closed();
		public global::java.sql.NClob getNClob(string parameterName) => throw closed();
		public string getNString(string parameterName) => throw closed();
		public object getObject(string parameterName) => throw closed();
		public object getObject(string parameterName, global::java.util.Map typeMap) => throw closed();
		public global::java.sql.Ref getRef(string parameterName) => throw closed();
		public global::java.sql.RowId getRowId(string parameterName) => throw closed();
		public short getShort(string parameterName) => throw closed();
		public global::java.sql.SQLXML getSQLXML(string parameterName) => throw closed();
		public string getString(string parameterName) => throw closed();
		public global::java.sql.Time getTime(string parameterName) => throw closed();
		public global::java.sql.Time getTime(string parameterName, global::java.util.Calendar calendar) => throw closed();
		public global::java.sql.Timestamp getTimestamp(string parameterName) => throw closed();
		public global::java.sql.Timestamp getTimestamp(string parameterName, global::java.util.Calendar calendar) => throw closed();
		public global::java.net.URL getURL(string parameterName) => throw closed();
		public global::java.io.Reader getNCharacterStream(string parameterName) => throw closed();
		public void registerOutParameter(string parameterName, int sqlType, string typeName) => throw closed();
		/// <summary>
		/// Since every getter throws, no value was read before, and wasNull itself throws, so there
		/// is no null flag to report.
		/// </summary>
		public bool wasNull() => throw closed();
		/// <summary>
		/// Nothing is registered, so a later getter for the same index still raises error 9 rather
		/// than a not-registered error.
		/// </summary>
		public void registerOutParameter(int parameterIndex, int sqlType) => throw closed();
		public void registerOutParameter(int parameterIndex, int sqlType, int scale) => throw closed();
		public void registerOutParameter(int parameterIndex, int sqlType, string typeName) => throw closed();
		public void registerOutParameter(string parameterName, int sqlType) => throw closed();
		public void registerOutParameter(string parameterName, int sqlType, int scale) => throw closed();
		public void setArray(string parameterName, global::java.sql.Array value) => throw closed();
		public void setBigDecimal(string parameterName, global::java.math.BigDecimal value) => throw closed();
		public void setBlob(string parameterName, global::java.sql.Blob value) => throw closed();
		public void setBoolean(string parameterName, bool value) => throw closed();
		public void setByte(string parameterName, byte value) => throw closed();
		public void setBytes(string parameterName, byte[] value) => throw closed();
		public void setClob(string parameterName, global::java.sql.Clob value) => throw closed();
		public void setDate(string parameterName, global::java.sql.Date value) => throw closed();
		public void setDate(string parameterName, global::java.sql.Date value, global::java.util.Calendar calendar) => throw closed();
		public void setDouble(string parameterName, double value) => throw closed();
		public void setFloat(string parameterName, float value) => throw closed();
		public void setInt(string parameterName, int value) => throw closed();
		public void setLong(string parameterName, long value) => throw closed();
		public void setObject(string parameterName, object value) => throw closed();
		public void setObject(string parameterName, object value, int targetSqlType) => throw closed();
		public void setRef(string parameterName, global::java.sql.Ref value) => throw closed();
		public void setShort(string parameterName, short value) => throw closed();
		public void setString(string parameterName, string value) => throw closed();
		public void setTime(string parameterName, global::java.sql.Time value) => throw closed();
		public void setTime(string parameterName, global::java.sql.Time value, global::java.util.Calendar calendar) => throw closed();
		public void setTimestamp(string parameterName, global::java.sql.Timestamp value) => throw closed();
		public void setTimestamp(string parameterName, global::java.sql.Timestamp value, global::java.util.Calendar calendar) => throw closed();
		public void setURL(string parameterName, global::java.net.URL value) => throw closed();
		/// <summary>
		/// The Oracle-type setters follow the same rule as the standard ones: value and name are
		/// ignored and error 9 is raised.
		/// </summary>
		public void setARRAY(string parameterName, global::oracle.sql.ARRAY value) => throw closed();
		public void setBFILE(string parameterName, global::oracle.sql.BFILE value) => throw closed();
		public void setBfile(string parameterName, global::oracle.sql.BFILE value) => throw closed();
		public void setBinaryFloat(string parameterName, float value) => throw closed();
		public void setBinaryFloat(string parameterName, global::oracle.sql.BINARY_FLOAT value) => throw closed();
		public void setBinaryDouble(string parameterName, double value) => throw closed();
		public void setBinaryDouble(string parameterName, global::oracle.sql.BINARY_DOUBLE value) => throw closed();
		public void setBLOB(string parameterName, global::oracle.sql.BLOB value) => throw closed();
		public void setCHAR(string parameterName, global::oracle.sql.CHAR value) => throw closed();
		public void setCLOB(string parameterName, global::oracle.sql.CLOB value) => throw closed();
		/// <summary>
		/// The result set passed in is not read or closed by this call.
		/// </summary>
		public void setCursor(string parameterName, global::java.sql.ResultSet value) => throw closed();
		public void setCustomDatum(string parameterName, global::oracle.sql.CustomDatum value) => throw closed();
		public void setDATE(string parameterName, global::oracle.sql.DATE value) => throw closed();
		public void setFixedCHAR(string parameterName, string value) => throw closed();
		public void setINTERVALDS(string parameterName, global::oracle.sql.INTERVALDS value) => throw closed();
		public void setINTERVALYM(string parameterName, global::oracle.sql.INTERVALYM value) => throw closed();
		public void setNUMBER(string parameterName, global::oracle.sql.NUMBER value) => throw closed();
		public void setOPAQUE(string parameterName, global::oracle.sql.OPAQUE value) => throw closed();
		public void setOracleObject(string parameterName, global::oracle.sql.Datum value) => throw closed();
		public void setORAData(string parameterName, global::oracle.sql.ORAData value) => throw closed();
		public void setRAW(string parameterName, global::oracle.sql.RAW value) => throw closed();
		public void setREF(string parameterName, global::oracle.sql.REF value) => throw closed();
		public void setRefType(string parameterName, global::oracle.sql.REF value) => throw closed();
		public void setROWID(string parameterName, global::oracle.sql.ROWID value) => throw closed();
		public void setSTRUCT(string parameterName, global::oracle.sql.STRUCT value) => throw closed();
		public void setTIMESTAMPLTZ(string parameterName, global::oracle.sql.TIMESTAMPLTZ value) => throw closed();
		public void setTIMESTAMPTZ(string parameterName, global::oracle.sql.TIMESTAMPTZ value) => throw closed();
		public void setTIMESTAMP(string parameterName, global::oracle.sql.TIMESTAMP value) => throw closed();
		public void setAsciiStream(string parameterName, global::java.io.InputStream stream, int length) => throw closed();
		public void setBinaryStream(string parameterName, global::java.io.InputStream stream, int length) => throw closed();
		public void setCharacterStream(string parameterName, global::java.io.Reader reader, int length) => throw closed();
		public void setUnicodeStream(string parameterName, global::java.io.InputStream stream, int length) => throw closed();
		public void setNull(string parameterName, int sqlType, string typeName) => throw closed();
		public void setNull(string parameterName, int sqlType) => throw closed();
		/// <summary>
		/// The Oracle-type getters for an index return no value and no null; each raises error 9.
		/// </summary>
		public global::oracle.sql.ARRAY getARRAY(int parameterIndex) => throw closed();
		public global::oracle.sql.BFILE getBFILE(int parameterIndex) => throw closed();
		public global::oracle.sql.BFILE getBfile(int parameterIndex) => throw closed();
		public global::oracle.sql.BLOB getBLOB(int parameterIndex) => throw closed();
		public global::oracle.sql.CHAR getCHAR(int parameterIndex) => throw closed();
		public global::oracle.sql.CLOB getCLOB(int parameterIndex) => throw closed();
		public global::java.sql.ResultSet getCursor(int parameterIndex) => throw closed();
		/// <summary>
		/// The factory is never called, so none of its code runs for a closed statement.
		/// </summary>
		public object getCustomDatum(int parameterIndex, global::oracle.sql.CustomDatumFactory factory) => throw closed();
		public global::oracle.sql.DATE getDATE(int parameterIndex) => throw closed();
		public global::oracle.sql.INTERVALDS getINTERVALDS(int parameterIndex) => throw closed();
		public global::oracle.sql.INTERVALYM getINTERVALYM(int parameterIndex) => throw closed();
		public global::oracle.sql.NUMBER getNUMBER(int parameterIndex) => throw closed();
		public global::oracle.sql.OPAQUE getOPAQUE(int parameterIndex) => throw closed();
		public global::oracle.sql.Datum getOracleObject(int parameterIndex) => throw closed();
		public object getORAData(int parameterIndex, global::oracle.sql.ORADataFactory factory) => throw closed();
		/// <summary>
		/// As with the other factory overloads, the factory argument is not used.
		/// </summary>
		public object getObject(int parameterIndex, global::oracle.jdbc.OracleDataFactory factory) => throw closed();
		public global::oracle.sql.RAW getRAW(int parameterIndex) => throw closed();
		public global::oracle.sql.REF getREF(int parameterIndex) => throw closed();
		public global::oracle.sql.ROWID getROWID(int parameterIndex) => throw closed();
		public global::oracle.sql.STRUCT getSTRUCT(int parameterIndex) => throw closed();
		public global::oracle.sql.TIMESTAMPLTZ getTIMESTAMPLTZ(int parameterIndex) => throw closed();
		public global::oracle.sql.TIMESTAMPTZ getTIMESTAMPTZ(int parameterIndex) => throw closed();
		public global::oracle.sql.TIMESTAMP getTIMESTAMP(int parameterIndex) => throw closed();
		/// <summary>
		/// No stream or reader is opened, so there is nothing for the caller to close.
		/// </summary>
		public global::java.io.InputStream getAsciiStream(int parameterIndex) => throw closed();
		public global::java.io.InputStream getBinaryStream(int parameterIndex) => throw closed();
		public global::java.io.Reader getCharacterStream(int parameterIndex) => throw closed();
		public global::java.io.InputStream getUnicodeStream(int parameterIndex) => throw closed();
		public global::java.io.InputStream getBinaryStream(string parameterName) => throw closed();
		public global::java.io.InputStream getUnicodeStream(string parameterName) => throw closed();
		/// <summary>
		/// Neither the target type nor the scale is validated; a negative scale raises error 9 like
		/// a valid one.
		/// </summary>
		public void setObject(string parameterName, object value, int targetSqlType, int scale) => throw closed();
		public object getAnyDataEmbeddedObject(int parameterIndex) => throw closed();
		public void setStructDescriptor(string parameterName, global::oracle.sql.StructDescriptor descriptor) => throw closed();
		/// <summary>
		/// The scale and maximum length are not range-checked, so 0 or negative lengths give the
		/// same closed-statement error.
		/// </summary>
		public void registerOutParameter(int parameterIndex, int sqlType, int scale, int maxLength) => throw closed();
		public void registerOutParameterBytes(int parameterIndex, int sqlType, int scale, int maxLength) => throw closed();
		public void registerOutParameterChars(int parameterIndex, int sqlType, int scale, int maxLength) => throw closed();
		/// <summary>
		/// All four numbers are ignored; the element type and lengths are not validated.
		/// </summary>
		public void registerIndexTableOutParameter(int parameterIndex, int maxLength, int elementSqlType, int elementMaxLength) => throw closed();
		public void registerOutParameter(string parameterName, int sqlType, int scale, int maxLength) => throw closed();
		/// <summary>
		/// No table is built or returned, whatever primitive type the overload below is given.
		/// </summary>
		public object getPlsqlIndexTable(int parameterIndex) => throw closed();
		public object getPlsqlIndexTable(int parameterIndex, global::java.lang.Class primitiveType) => throw closed();
		public global::oracle.sql.Datum[] getOraclePlsqlIndexTable(int parameterIndex) => throw closed();
		/// <summary>
		/// The string is never read, so a very long value costs nothing more than a short one
		/// before the error.
		/// </summary>
		public void setStringForClob(string parameterName, string value) => throw closed();
		public void setBytesForBlob(string parameterName, byte[] value) => throw closed();
		/// <summary>
		/// The scale is ignored along with the name.
		/// </summary>
		public global::java.math.BigDecimal getBigDecimal(string parameterName, int scale) => throw closed();
		public global::java.io.InputStream getAsciiStream(string parameterName) => throw closed();
		public global::java.io.Reader getCharacterStream(string parameterName) => throw closed();
		/// <summary>
		/// A null Class argument is not checked and gives error 9 too.
		/// </summary>
		public object getObject(int parameterIndex, global::java.lang.Class type) => throw closed();
		public object getObject(string parameterName, global::java.lang.Class type) => throw closed();

		/// <summary>
		/// The key is ignored, null included, and the call raises nothing.
		/// </summary>
		public void closeWithKey(string key)
		{
		}

		/// <summary>
		/// Does nothing, so calling close any number of times raises no error; this and the other
		/// two closing members are the only ones with no effect at all.
		/// </summary>
		public void close()
		{
		}

		/// <summary>
		/// Reached only through an IDisposable reference, as in a using block, and like close it
		/// has no effect.
		/// </summary>
		void global::System.IDisposable.Dispose()
		{
		}

		/// <summary>
		/// Returns the exception instead of throwing it, so each member can write "throw closed()"
		/// as an expression body that fits any return type, void or not.
		/// </summary>
		private static global::java.sql.SQLException closed()
		{
			// Asks DatabaseError for the SQLException with error code 9, passing null as the first
			// argument.
			global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 9);
			// fillInStackTrace records the stack as it is now, inside closed() called from the
			// member the caller used, so the trace leads back to the refused call.
			exception.fillInStackTrace();
			// A new exception is made on every call, so each throw carries its own trace and no
			// exception object is reused between calls.
			return exception;
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public bool isWrapperFor(global::java.lang.Class iface)
		{
			// Does not go through closed(), so this check still answers after the statement is
			// closed; the null third argument is handed on as it is.
			return SQLUtil.isWrapperFor(this, iface, null);
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public object unwrap(global::java.lang.Class iface)
		{
			// Like isWrapperFor, this is handed to SQLUtil with this object and a null third
			// argument, and does not raise error 9 by itself.
			return SQLUtil.unwrap(this, iface, null);
		}
	}
}
