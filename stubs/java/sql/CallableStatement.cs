// Stand-in for java.sql.CallableStatement (Java class library, as IKVM maps it): a call of a stored procedure, with
// IN and OUT parameters, numbered from 1 or named. Only the members called through this interface (by the
// driver's callable-statement wrapper) and the two getObject(.., Class) that the wrapper implements explicitly are
// declared. An OUT parameter is registered (registerOutParameter) before the call and read after it; wasNull tells
// whether the last OUT value read was SQL NULL.
namespace java.sql
{
    public partial interface CallableStatement : PreparedStatement
    {
        /// <summary>
        /// Among the setters that take a parameter name, this stub declares only the ones for
        /// national strings, RowId, SQLXML, LOBs and streams. The public java.sql.CallableStatement
        /// also declares name-based setters for plain values, such as setString, setInt, setNull,
        /// setObject, setDate and setTimestamp. A call to one of those through this interface does
        /// not compile here, and a class that implements it is not required to supply them.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNClob(string parameterName, global::java.sql.NClob value);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNString(string parameterName, string value);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setRowId(string parameterName, global::java.sql.RowId value);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setSQLXML(string parameterName, global::java.sql.SQLXML value);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBlob(string parameterName, global::java.io.InputStream stream);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBlob(string parameterName, global::java.io.InputStream stream, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setClob(string parameterName, global::java.io.Reader reader);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setClob(string parameterName, global::java.io.Reader reader, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNClob(string parameterName, global::java.io.Reader reader);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNClob(string parameterName, global::java.io.Reader reader, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setAsciiStream(string parameterName, global::java.io.InputStream stream);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setAsciiStream(string parameterName, global::java.io.InputStream stream, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBinaryStream(string parameterName, global::java.io.InputStream stream);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBinaryStream(string parameterName, global::java.io.InputStream stream, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCharacterStream(string parameterName, global::java.io.Reader reader);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCharacterStream(string parameterName, global::java.io.Reader reader, long length);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNCharacterStream(string parameterName, global::java.io.Reader reader);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNCharacterStream(string parameterName, global::java.io.Reader reader, long length);
        /// <summary>
        /// The getters, both by index and by name, leave out getCharacterStream, which the public
        /// interface also declares. A caller that wants a character stream for an OUT parameter
        /// must go through the implementing class.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Array getArray(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.math.BigDecimal getBigDecimal(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.math.BigDecimal getBigDecimal(int parameterIndex, int scale);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Blob getBlob(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool getBoolean(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        byte getByte(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        byte[] getBytes(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Clob getClob(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Date getDate(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Date getDate(int parameterIndex, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        double getDouble(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        float getFloat(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getInt(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        long getLong(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.NClob getNClob(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getNString(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(int parameterIndex, global::java.util.Map typeMap);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Ref getRef(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.RowId getRowId(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        short getShort(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.SQLXML getSQLXML(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getString(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Time getTime(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Time getTime(int parameterIndex, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Timestamp getTimestamp(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Timestamp getTimestamp(int parameterIndex, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.net.URL getURL(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.Reader getNCharacterStream(int parameterIndex);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Array getArray(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.math.BigDecimal getBigDecimal(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Blob getBlob(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool getBoolean(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        byte getByte(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        byte[] getBytes(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Clob getClob(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Date getDate(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Date getDate(string parameterName, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        double getDouble(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        float getFloat(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getInt(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        long getLong(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.NClob getNClob(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getNString(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(string parameterName, global::java.util.Map typeMap);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Ref getRef(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.RowId getRowId(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        short getShort(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.SQLXML getSQLXML(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getString(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Time getTime(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Time getTime(string parameterName, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Timestamp getTimestamp(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Timestamp getTimestamp(string parameterName, global::java.util.Calendar calendar);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.net.URL getURL(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.Reader getNCharacterStream(string parameterName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(string parameterName, int sqlType, string typeName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool wasNull();
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(int parameterIndex, int sqlType);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(int parameterIndex, int sqlType, int scale);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(int parameterIndex, int sqlType, string typeName);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(string parameterName, int sqlType);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void registerOutParameter(string parameterName, int sqlType, int scale);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(int parameterIndex, global::java.lang.Class type);
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(string parameterName, global::java.lang.Class type);
    }
}
