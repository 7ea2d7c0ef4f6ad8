// Stand-in for java.sql.PreparedStatement (Java class library, as IKVM maps it): SQL with ? parameters, numbered
// from 1.
namespace java.sql
{
    public partial interface PreparedStatement : Statement
    {
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setInt(int parameterIndex, int x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setString(int parameterIndex, string x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        ResultSet executeQuery();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNull(int parameterIndex, int sqlType);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNull(int parameterIndex, int sqlType, string typeName);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setObject(int parameterIndex, object x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setObject(int parameterIndex, object x, int targetSqlType, int scaleOrLength);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNString(int parameterIndex, string value);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setUnicodeStream(int parameterIndex, global::java.io.InputStream x, int length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setAsciiStream(int parameterIndex, global::java.io.InputStream x, long length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBinaryStream(int parameterIndex, global::java.io.InputStream x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBinaryStream(int parameterIndex, global::java.io.InputStream x, int length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setBinaryStream(int parameterIndex, global::java.io.InputStream x, long length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCharacterStream(int parameterIndex, global::java.io.Reader reader);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCharacterStream(int parameterIndex, global::java.io.Reader reader, int length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCharacterStream(int parameterIndex, global::java.io.Reader reader, long length);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNCharacterStream(int parameterIndex, global::java.io.Reader value);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setNCharacterStream(int parameterIndex, global::java.io.Reader value, long length);

        /// <summary>Runs the SQL (an INSERT, UPDATE or DELETE); returns the number of rows it changed.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int executeUpdate();
    }
}
