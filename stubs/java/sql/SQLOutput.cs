// Stand-in for java.sql.SQLOutput (Java class library, as IKVM maps it): the stream an SQLData writes its attributes
// to, one write per attribute in the type's order (SQLData.writeSQL calls these).
namespace java.sql
{
    public partial interface SQLOutput
    {
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeString(string x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeBoolean(bool x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeByte(byte x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeShort(short x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeInt(int x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeLong(long x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeFloat(float x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeDouble(double x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeBigDecimal(global::java.math.BigDecimal x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeBytes(byte[] x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeDate(Date x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeTime(Time x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeTimestamp(Timestamp x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeCharacterStream(global::java.io.Reader x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeAsciiStream(global::java.io.InputStream x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeBinaryStream(global::java.io.InputStream x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeObject(SQLData x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeRef(Ref x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeBlob(Blob x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeClob(Clob x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeStruct(Struct x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeArray(Array x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeURL(global::java.net.URL x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeNString(string x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeNClob(NClob x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeRowId(RowId x);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeSQLXML(SQLXML x);
    }
}
