// Stand-in for java.sql.SQLOutput (Java class library, as IKVM maps it): the stream an SQLData writes its attributes
// to, one write per attribute in the type's order (SQLData.writeSQL calls these).
namespace java.sql
{
    public partial interface SQLOutput
    {
        void writeString(string x);

        void writeBoolean(bool x);

        void writeByte(byte x);

        void writeShort(short x);

        void writeInt(int x);

        void writeLong(long x);

        void writeFloat(float x);

        void writeDouble(double x);

        void writeBigDecimal(global::java.math.BigDecimal x);

        void writeBytes(byte[] x);

        void writeDate(Date x);

        void writeTime(Time x);

        void writeTimestamp(Timestamp x);

        void writeCharacterStream(global::java.io.Reader x);

        void writeAsciiStream(global::java.io.InputStream x);

        void writeBinaryStream(global::java.io.InputStream x);

        void writeObject(SQLData x);

        void writeRef(Ref x);

        void writeBlob(Blob x);

        void writeClob(Clob x);

        void writeStruct(Struct x);

        void writeArray(Array x);

        void writeURL(global::java.net.URL x);

        void writeNString(string x);

        void writeNClob(NClob x);

        void writeRowId(RowId x);

        void writeSQLXML(SQLXML x);
    }
}
