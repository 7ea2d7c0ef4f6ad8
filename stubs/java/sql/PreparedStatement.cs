// Stand-in for java.sql.PreparedStatement (Java class library, as IKVM maps it): SQL with ? parameters, numbered
// from 1.
namespace java.sql
{
    public partial interface PreparedStatement : Statement
    {
        void setInt(int parameterIndex, int x);

        void setString(int parameterIndex, string x);

        ResultSet executeQuery();

        void setNull(int parameterIndex, int sqlType);

        void setNull(int parameterIndex, int sqlType, string typeName);

        void setObject(int parameterIndex, object x);

        void setObject(int parameterIndex, object x, int targetSqlType, int scaleOrLength);

        void setNString(int parameterIndex, string value);

        void setUnicodeStream(int parameterIndex, global::java.io.InputStream x, int length);

        void setAsciiStream(int parameterIndex, global::java.io.InputStream x, long length);

        void setBinaryStream(int parameterIndex, global::java.io.InputStream x);

        void setBinaryStream(int parameterIndex, global::java.io.InputStream x, int length);

        void setBinaryStream(int parameterIndex, global::java.io.InputStream x, long length);

        void setCharacterStream(int parameterIndex, global::java.io.Reader reader);

        void setCharacterStream(int parameterIndex, global::java.io.Reader reader, int length);

        void setCharacterStream(int parameterIndex, global::java.io.Reader reader, long length);

        void setNCharacterStream(int parameterIndex, global::java.io.Reader value);

        void setNCharacterStream(int parameterIndex, global::java.io.Reader value, long length);

        /// <summary>Runs the SQL (an INSERT, UPDATE or DELETE); returns the number of rows it changed.</summary>
        int executeUpdate();
    }
}
