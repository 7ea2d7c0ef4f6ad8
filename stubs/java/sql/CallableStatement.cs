// Stand-in for java.sql.CallableStatement (Java class library, as IKVM maps it): a call of a stored procedure, with
// IN and OUT parameters, numbered from 1 or named. Only the members called through this interface (by the
// driver's callable-statement wrapper) and the two getObject(.., Class) that the wrapper implements explicitly are
// declared. An OUT parameter is registered (registerOutParameter) before the call and read after it; wasNull tells
// whether the last OUT value read was SQL NULL.
namespace java.sql
{
    public partial interface CallableStatement : PreparedStatement
    {
        void setNClob(string parameterName, global::java.sql.NClob value);
        void setNString(string parameterName, string value);
        void setRowId(string parameterName, global::java.sql.RowId value);
        void setSQLXML(string parameterName, global::java.sql.SQLXML value);
        void setBlob(string parameterName, global::java.io.InputStream stream);
        void setBlob(string parameterName, global::java.io.InputStream stream, long length);
        void setClob(string parameterName, global::java.io.Reader reader);
        void setClob(string parameterName, global::java.io.Reader reader, long length);
        void setNClob(string parameterName, global::java.io.Reader reader);
        void setNClob(string parameterName, global::java.io.Reader reader, long length);
        void setAsciiStream(string parameterName, global::java.io.InputStream stream);
        void setAsciiStream(string parameterName, global::java.io.InputStream stream, long length);
        void setBinaryStream(string parameterName, global::java.io.InputStream stream);
        void setBinaryStream(string parameterName, global::java.io.InputStream stream, long length);
        void setCharacterStream(string parameterName, global::java.io.Reader reader);
        void setCharacterStream(string parameterName, global::java.io.Reader reader, long length);
        void setNCharacterStream(string parameterName, global::java.io.Reader reader);
        void setNCharacterStream(string parameterName, global::java.io.Reader reader, long length);
        global::java.sql.Array getArray(int parameterIndex);
        global::java.math.BigDecimal getBigDecimal(int parameterIndex);
        global::java.math.BigDecimal getBigDecimal(int parameterIndex, int scale);
        global::java.sql.Blob getBlob(int parameterIndex);
        bool getBoolean(int parameterIndex);
        byte getByte(int parameterIndex);
        byte[] getBytes(int parameterIndex);
        global::java.sql.Clob getClob(int parameterIndex);
        global::java.sql.Date getDate(int parameterIndex);
        global::java.sql.Date getDate(int parameterIndex, global::java.util.Calendar calendar);
        double getDouble(int parameterIndex);
        float getFloat(int parameterIndex);
        int getInt(int parameterIndex);
        long getLong(int parameterIndex);
        global::java.sql.NClob getNClob(int parameterIndex);
        string getNString(int parameterIndex);
        object getObject(int parameterIndex);
        object getObject(int parameterIndex, global::java.util.Map typeMap);
        global::java.sql.Ref getRef(int parameterIndex);
        global::java.sql.RowId getRowId(int parameterIndex);
        short getShort(int parameterIndex);
        global::java.sql.SQLXML getSQLXML(int parameterIndex);
        string getString(int parameterIndex);
        global::java.sql.Time getTime(int parameterIndex);
        global::java.sql.Time getTime(int parameterIndex, global::java.util.Calendar calendar);
        global::java.sql.Timestamp getTimestamp(int parameterIndex);
        global::java.sql.Timestamp getTimestamp(int parameterIndex, global::java.util.Calendar calendar);
        global::java.net.URL getURL(int parameterIndex);
        global::java.io.Reader getNCharacterStream(int parameterIndex);
        global::java.sql.Array getArray(string parameterName);
        global::java.math.BigDecimal getBigDecimal(string parameterName);
        global::java.sql.Blob getBlob(string parameterName);
        bool getBoolean(string parameterName);
        byte getByte(string parameterName);
        byte[] getBytes(string parameterName);
        global::java.sql.Clob getClob(string parameterName);
        global::java.sql.Date getDate(string parameterName);
        global::java.sql.Date getDate(string parameterName, global::java.util.Calendar calendar);
        double getDouble(string parameterName);
        float getFloat(string parameterName);
        int getInt(string parameterName);
        long getLong(string parameterName);
        global::java.sql.NClob getNClob(string parameterName);
        string getNString(string parameterName);
        object getObject(string parameterName);
        object getObject(string parameterName, global::java.util.Map typeMap);
        global::java.sql.Ref getRef(string parameterName);
        global::java.sql.RowId getRowId(string parameterName);
        short getShort(string parameterName);
        global::java.sql.SQLXML getSQLXML(string parameterName);
        string getString(string parameterName);
        global::java.sql.Time getTime(string parameterName);
        global::java.sql.Time getTime(string parameterName, global::java.util.Calendar calendar);
        global::java.sql.Timestamp getTimestamp(string parameterName);
        global::java.sql.Timestamp getTimestamp(string parameterName, global::java.util.Calendar calendar);
        global::java.net.URL getURL(string parameterName);
        global::java.io.Reader getNCharacterStream(string parameterName);
        void registerOutParameter(string parameterName, int sqlType, string typeName);
        bool wasNull();
        void registerOutParameter(int parameterIndex, int sqlType);
        void registerOutParameter(int parameterIndex, int sqlType, int scale);
        void registerOutParameter(int parameterIndex, int sqlType, string typeName);
        void registerOutParameter(string parameterName, int sqlType);
        void registerOutParameter(string parameterName, int sqlType, int scale);
        object getObject(int parameterIndex, global::java.lang.Class type);
        object getObject(string parameterName, global::java.lang.Class type);
    }
}
