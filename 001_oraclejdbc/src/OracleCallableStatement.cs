/*
 * Declares what the driver's callable statements provide: IN values bound by parameter name, from
 * standard Java and java.sql values or from the oracle.sql value types, and OUT values read back
 * by position into those types or as streams. OUT registration can carry a maximum length besides
 * the SQL type and scale, and PL/SQL index tables have their own registration and getters. As in
 * JDBC, an OUT parameter is registered before the call executes and read after it.
 */
namespace oracle.jdbc
{
	/// <summary>
	/// A call of a stored procedure of the driver, with its additions to java.sql.CallableStatement: the setters by
	/// parameter name, the getters of the database's own types (oracle.sql.*) and the OUT registrations with a
	/// maximum length. Only the members called through this interface are declared.
	/// </summary>
	public partial interface OracleCallableStatement : OraclePreparedStatement, global::java.sql.CallableStatement
	{
		/// <summary>
		/// Each setter binds its value to the parameter with the given name rather than to a
		/// position; where an int sqlType appears in this interface it is a java.sql.Types
		/// constant.
		/// </summary>
		void setArray(string parameterName, global::java.sql.Array value);
		void setBigDecimal(string parameterName, global::java.math.BigDecimal value);
		void setBlob(string parameterName, global::java.sql.Blob value);
		void setBoolean(string parameterName, bool value);
		void setByte(string parameterName, byte value);
		void setBytes(string parameterName, byte[] value);
		void setClob(string parameterName, global::java.sql.Clob value);
		void setDate(string parameterName, global::java.sql.Date value);
		/// <summary>
		/// The calendar supplies the time zone used to turn the value into the database's date, as
		/// in JDBC; the overload without a calendar uses the default time zone.
		/// </summary>
		void setDate(string parameterName, global::java.sql.Date value, global::java.util.Calendar calendar);
		void setDouble(string parameterName, double value);
		void setFloat(string parameterName, float value);
		void setInt(string parameterName, int value);
		void setLong(string parameterName, long value);
		void setObject(string parameterName, object value);
		/// <summary>
		/// targetSqlType names the SQL type the value is converted to before it is sent.
		/// </summary>
		void setObject(string parameterName, object value, int targetSqlType);
		void setRef(string parameterName, global::java.sql.Ref value);
		void setShort(string parameterName, short value);
		void setString(string parameterName, string value);
		void setTime(string parameterName, global::java.sql.Time value);
		void setTime(string parameterName, global::java.sql.Time value, global::java.util.Calendar calendar);
		void setTimestamp(string parameterName, global::java.sql.Timestamp value);
		void setTimestamp(string parameterName, global::java.sql.Timestamp value, global::java.util.Calendar calendar);
		void setURL(string parameterName, global::java.net.URL value);
		/// <summary>
		/// From here the setters take the oracle.sql value types. setBFILE and setBfile, like
		/// setREF and setRefType, are separate members, and every implementation has to provide
		/// both spellings.
		/// </summary>
		void setARRAY(string parameterName, global::oracle.sql.ARRAY value);
		void setBFILE(string parameterName, global::oracle.sql.BFILE value);
		void setBfile(string parameterName, global::oracle.sql.BFILE value);
		void setBinaryFloat(string parameterName, float value);
		void setBinaryFloat(string parameterName, global::oracle.sql.BINARY_FLOAT value);
		void setBinaryDouble(string parameterName, double value);
		void setBinaryDouble(string parameterName, global::oracle.sql.BINARY_DOUBLE value);
		void setBLOB(string parameterName, global::oracle.sql.BLOB value);
		void setCHAR(string parameterName, global::oracle.sql.CHAR value);
		void setCLOB(string parameterName, global::oracle.sql.CLOB value);
		void setCursor(string parameterName, global::java.sql.ResultSet value);
		void setCustomDatum(string parameterName, global::oracle.sql.CustomDatum value);
		void setDATE(string parameterName, global::oracle.sql.DATE value);
		void setFixedCHAR(string parameterName, string value);
		void setINTERVALDS(string parameterName, global::oracle.sql.INTERVALDS value);
		void setINTERVALYM(string parameterName, global::oracle.sql.INTERVALYM value);
		void setNUMBER(string parameterName, global::oracle.sql.NUMBER value);
		void setOPAQUE(string parameterName, global::oracle.sql.OPAQUE value);
		void setOracleObject(string parameterName, global::oracle.sql.Datum value);
		void setORAData(string parameterName, global::oracle.sql.ORAData value);
		void setRAW(string parameterName, global::oracle.sql.RAW value);
		void setREF(string parameterName, global::oracle.sql.REF value);
		void setRefType(string parameterName, global::oracle.sql.REF value);
		void setROWID(string parameterName, global::oracle.sql.ROWID value);
		void setSTRUCT(string parameterName, global::oracle.sql.STRUCT value);
		void setTIMESTAMPLTZ(string parameterName, global::oracle.sql.TIMESTAMPLTZ value);
		void setTIMESTAMPTZ(string parameterName, global::oracle.sql.TIMESTAMPTZ value);
		void setTIMESTAMP(string parameterName, global::oracle.sql.TIMESTAMP value);
		/// <summary>
		/// length is the count of bytes, or of characters for the Reader, taken from the stream; as
		/// in JDBC the stream is read as the call needs it, so it has to stay open until the call
		/// has executed.
		/// </summary>
		void setAsciiStream(string parameterName, global::java.io.InputStream stream, int length);
		void setBinaryStream(string parameterName, global::java.io.InputStream stream, int length);
		void setCharacterStream(string parameterName, global::java.io.Reader reader, int length);
		void setUnicodeStream(string parameterName, global::java.io.InputStream stream, int length);
		/// <summary>
		/// typeName is the SQL type's name, which JDBC needs when sqlType is a user-defined or REF
		/// type; the two-argument form passes none.
		/// </summary>
		void setNull(string parameterName, int sqlType, string typeName);
		void setNull(string parameterName, int sqlType);
		/// <summary>
		/// The getters read OUT values by 1-based position, as JDBC numbers parameters, and return
		/// each value as the oracle.sql type the method's name gives.
		/// </summary>
		global::oracle.sql.ARRAY getARRAY(int parameterIndex);
		global::oracle.sql.BFILE getBFILE(int parameterIndex);
		global::oracle.sql.BFILE getBfile(int parameterIndex);
		global::oracle.sql.BLOB getBLOB(int parameterIndex);
		global::oracle.sql.CHAR getCHAR(int parameterIndex);
		global::oracle.sql.CLOB getCLOB(int parameterIndex);
		global::java.sql.ResultSet getCursor(int parameterIndex);
		/// <summary>
		/// The returned object is built by the given factory, so its type depends on that factory
		/// and is declared only as object.
		/// </summary>
		object getCustomDatum(int parameterIndex, global::oracle.sql.CustomDatumFactory factory);
		global::oracle.sql.DATE getDATE(int parameterIndex);
		global::oracle.sql.INTERVALDS getINTERVALDS(int parameterIndex);
		global::oracle.sql.INTERVALYM getINTERVALYM(int parameterIndex);
		global::oracle.sql.NUMBER getNUMBER(int parameterIndex);
		global::oracle.sql.OPAQUE getOPAQUE(int parameterIndex);
		global::oracle.sql.Datum getOracleObject(int parameterIndex);
		object getORAData(int parameterIndex, global::oracle.sql.ORADataFactory factory);
		object getObject(int parameterIndex, global::oracle.jdbc.OracleDataFactory factory);
		global::oracle.sql.RAW getRAW(int parameterIndex);
		global::oracle.sql.REF getREF(int parameterIndex);
		global::oracle.sql.ROWID getROWID(int parameterIndex);
		global::oracle.sql.STRUCT getSTRUCT(int parameterIndex);
		global::oracle.sql.TIMESTAMPLTZ getTIMESTAMPLTZ(int parameterIndex);
		global::oracle.sql.TIMESTAMPTZ getTIMESTAMPTZ(int parameterIndex);
		global::oracle.sql.TIMESTAMP getTIMESTAMP(int parameterIndex);
		global::java.io.InputStream getAsciiStream(int parameterIndex);
		global::java.io.InputStream getBinaryStream(int parameterIndex);
		global::java.io.Reader getCharacterStream(int parameterIndex);
		global::java.io.InputStream getUnicodeStream(int parameterIndex);
		global::java.io.InputStream getBinaryStream(string parameterName);
		global::java.io.InputStream getUnicodeStream(string parameterName);
		/// <summary>
		/// scale is the count of digits after the decimal point, used for DECIMAL and NUMERIC
		/// targets as in JDBC.
		/// </summary>
		void setObject(string parameterName, object value, int targetSqlType, int scale);
		object getAnyDataEmbeddedObject(int parameterIndex);
		void setStructDescriptor(string parameterName, global::oracle.sql.StructDescriptor descriptor);
		/// <summary>
		/// scale matters for numeric types; maxLength bounds the length of the value this OUT
		/// parameter returns.
		/// </summary>
		void registerOutParameter(int parameterIndex, int sqlType, int scale, int maxLength);
		void registerOutParameterBytes(int parameterIndex, int sqlType, int scale, int maxLength);
		void registerOutParameterChars(int parameterIndex, int sqlType, int scale, int maxLength);
		/// <summary>
		/// An index table's registration gives the table's maximum length and, apart from it, the
		/// SQL type and maximum length of each element.
		/// </summary>
		void registerIndexTableOutParameter(int parameterIndex, int maxLength, int elementSqlType, int elementMaxLength);
		void registerOutParameter(string parameterName, int sqlType, int scale, int maxLength);
		/// <summary>
		/// These read a registered index table back: as one object, in a form chosen by the given
		/// Class, or as Datum values.
		/// </summary>
		object getPlsqlIndexTable(int parameterIndex);
		object getPlsqlIndexTable(int parameterIndex, global::java.lang.Class primitiveType);
		global::oracle.sql.Datum[] getOraclePlsqlIndexTable(int parameterIndex);
		/// <summary>
		/// Unlike setString and setBytes, these two name a CLOB or a BLOB as the target of a plain
		/// string or byte array.
		/// </summary>
		void setStringForClob(string parameterName, string value);
		void setBytesForBlob(string parameterName, byte[] value);
	}
}
