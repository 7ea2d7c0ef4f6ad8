/*
 * Collects the attribute values of one structured SQL object type into an array, in the order the
 * write calls arrive, so that an SQLData value's writeSQL can fill it and getSTRUCT can then wrap
 * the values into a STRUCT. The constructor sizes the array from the descriptor's length, and a
 * single cursor shared by every write method stores each value at the cursor and then moves it
 * forward by one. Primitive values are boxed as Java wrapper objects, and streams are read fully
 * into a String. A nested SQLData value is turned into its own STRUCT through a separate output
 * built for its type.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using str = System.String;

namespace oracle.sql
{
    /// <summary>
    /// Implementation of java.sql.SQLOutput interface which buffers values in an array
    /// </summary>
    [Implements(new[] { "java.sql.SQLOutput" })]
    public class OracleSQLOutput : java.lang.Object, java.sql.SQLOutput
    {
        // The type whose attributes are being written; it fixes the array size and is handed on to
        // the STRUCT.
        private StructDescriptor descriptor;
        // Attribute values in write order; slot n holds the value of the (n+1)th write call, and
        // slots never written stay null.
        private object[] attributes;
        // Next free slot in attributes, starting at 0. Once it reaches the array length, any
        // further write fails with an IndexOutOfRangeException.
        private int index;
        // Connection passed to the STRUCT and used to look up descriptors for nested SQLData
        // values.
        private oracle.jdbc.OracleConnection conn;

        public const bool TRACE = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(125)]
        public virtual STRUCT getSTRUCT()
        {
            // Wraps the array itself rather than a copy, and it works at any point, so a partly
            // written object yields null for its missing attributes.
            return new STRUCT(descriptor, conn, attributes);
        }

        // The value passed as the connection when an IOException is turned into an SQLException;
        // it returns null here, and subclasses may override it.
        protected internal virtual oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] {
            160, 229, 134, 104, 104, 194, 140, 104, 41, 168, 254, 74, 226, 57, 162, 111,
            104, 200, 143, 159, 2
        })]
        public virtual void writeAsciiStream(java.io.InputStream @is)
        {
            str valueToRightFix;
            var sb = new java.lang.StringBuffer();
            var buf = new byte[100];
            var cbuf = new char[100];
            int len;

            try
            {
                // Reads up to 100 bytes at a time until read returns -1, so the whole stream is
                // drained before anything is stored.
                while ((len = @is.read(buf)) != -1)
                {
                    // Each byte becomes one char through a signed cast. Bytes 0 to 127 map
                    // unchanged, while higher bytes sign-extend: 0xE9 becomes sbyte -23 and then
                    // char 0xFFE9.
                    for (var idx = 0; idx < len; ++idx)
                        cbuf[idx] = (char)(sbyte)buf[idx]; /* Possible loss of precision */

                    sb.append(cbuf, 0, len);
                }
            }
            catch (java.io.IOException ioerr)
            {
                var sqlerr = oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(),
                    ioerr);
                // Rethrows the converted error with its stack trace filled in at this point; index
                // is not advanced, so the slot stays empty.
                throw sqlerr.fillInStackTrace();
            }

            // Takes the full buffered text as one String, and an empty stream stores "".
            valueToRightFix = sb.substring(0, sb.length());
            attributes[index++] = valueToRightFix;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 214, 155 })]
        public virtual void writeStruct(STRUCT @struct)
        {
            // Stores the reference as given, including null, which writeObject(SQLData) relies on
            // when its argument is null.
            attributes[index++] = @struct;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] {
            161, 39, 130, 131, 178, 135, 135, 172, 137
        })]
        public virtual void writeObject(java.sql.SQLData sqld)
        {
            STRUCT writeMe = null;

            if (sqld != null)
            {
                // Looks up the descriptor for the nested value's own SQL type name, so the nested
                // value gets a correctly sized output of its own.
                var tmpSD = StructDescriptor.createDescriptor(sqld.getSQLTypeName(), conn);
                java.sql.SQLOutput newOut = tmpSD.toJdbc2SQLOutput();

                // The nested object writes its attributes into the new output, not into this one,
                // so this cursor moves only once for the whole nested value.
                sqld.writeSQL(newOut);
                // The cast assumes toJdbc2SQLOutput returns an OracleSQLOutput; any other
                // implementation would raise an InvalidCastException here.
                writeMe = ((OracleSQLOutput)newOut).getSTRUCT();
            }

            // Because writeMe is typed STRUCT, this calls the STRUCT overload; a null argument
            // therefore stores null in one slot.
            writeStruct(writeMe);
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 106, 155 })]
        public virtual void writeClob(java.sql.Clob c)
        {
            attributes[index++] = c;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 94, 155 })]
        public virtual void writeString(str str)
        {
            attributes[index++] = str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] {
            161, 66, 107, 142, 187
        })]
        public virtual void writeObject(object obj)
        {
            // SQLData values are expanded into a nested STRUCT, and everything else, including
            // null, is stored unchanged in the next slot.
            if (obj != null && obj is java.sql.SQLData)
                writeObject((java.sql.SQLData)obj);
            else
                attributes[index++] = obj;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 42, 155 })]
        public virtual void writeROWID(ROWID rowid)
        {
            attributes[index++] = rowid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 59, 136, 103, 113, 103, 135 })]
        public OracleSQLOutput(StructDescriptor sd, oracle.jdbc.OracleConnection oc)
        {
            // The descriptor's length sets the attribute count. For example, a type with 3
            // attributes gives slots 0 to 2, and a 4th write overflows.
            descriptor = sd;
            attributes = new object[sd.getLength()];
            conn = oc;
            index = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 159, 103, 98, 159, 1 })]
        public virtual void writeBoolean(bool b)
        {
            // Goes through an int 0 or 1 and back to a bool, so the stored Boolean always equals
            // b.
            var sqlb = b ? 1 : 0;
            attributes[index++] = java.lang.Boolean.valueOf(sqlb != 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 159, 100, 163, 159, 1 })]
        public virtual void writeByte(byte b)
        {
            // Reads the byte as signed before boxing, so 200 is stored as Integer -56 and 127
            // stays 127.
            var num = (sbyte)b;
            attributes[index++] = java.lang.Integer.valueOf(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 159, 97, 162, 159, 1 })]
        public virtual void writeShort(short s)
        {
            // Widens the short to int, so the stored value is an Integer and not a Short.
            var sql = s;
            attributes[index++] = java.lang.Integer.valueOf(sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 81, 159, 1 })]
        public virtual void writeInt(int i)
        {
            attributes[index++] = java.lang.Integer.valueOf(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 93, 159, 1 })]
        public virtual void writeLong(long l)
        {
            // Stored as a Long, unlike the narrower integer writes, which all store an Integer.
            attributes[index++] = new java.lang.Long(l);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 105, 159, 2 })]
        public virtual void writeFloat(float f)
        {
            attributes[index++] = new java.lang.Float(f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 117, 159, 2 })]
        public virtual void writeDouble(double d)
        {
            attributes[index++] = new java.lang.Double(d);
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 129, 155 })]
        public virtual void writeBigDecimal(java.math.BigDecimal bd)
        {
            attributes[index++] = bd;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 141, 155 })]
        public virtual void writeBytes(byte[] barr)
        {
            attributes[index++] = barr;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 153, 155 })]
        public virtual void writeDate(java.sql.Date d)
        {
            attributes[index++] = d;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 165, 155 })]
        public virtual void writeTime(java.sql.Time t)
        {
            attributes[index++] = t;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 160, 177, 155 })]
        public virtual void writeTimestamp(java.sql.Timestamp t)
        {
            attributes[index++] = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] {
            160, 190, 134, 104, 226, 70, 140, 252, 74, 226,
            57, 162, 111, 104, 200, 175, 159, 2
        })]
        public virtual void writeCharacterStream(java.io.Reader r)
        {
            // Mirrors writeAsciiStream but needs no byte-to-char step, because the Reader already
            // supplies chars.
            str valueToRightFix;
            var sb = new java.lang.StringBuffer();
            var buf = new char[100];
            int len;

            try
            {
                // Appends each chunk of up to 100 chars until read returns -1; the text is stored
                // only after the whole reader has been consumed.
                while ((len = r.read(buf)) != -1)
                    sb.append(buf, 0, len);
            }
            catch (java.io.IOException ioerr)
            {
                var sqlerr = oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(),
                    ioerr);
                // The converted SQLException propagates and no slot is filled.
                throw sqlerr.fillInStackTrace();
            }

            valueToRightFix = sb.substring(0, sb.length());
            attributes[index++] = valueToRightFix;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 14, 137 })]
        public virtual void writeBinaryStream(java.io.InputStream @is)
        {
            // Binary data takes the same path as ASCII data, so it is stored as a String with one
            // sign-extended char per byte rather than as a byte array.
            writeAsciiStream(@is);
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 82, 155 })]
        public virtual void writeRef(java.sql.Ref r)
        {
            attributes[index++] = r;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 94, 155 })]
        public virtual void writeBlob(java.sql.Blob b)
        {
            attributes[index++] = b;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 118, 155 })]
        public virtual void writeStruct(java.sql.Struct s)
        {
            // Overload for any java.sql.Struct; Oracle STRUCT arguments resolve to the more
            // specific STRUCT overload instead, and both store the value unchanged.
            attributes[index++] = s;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 130, 155 })]
        public virtual void writeArray(java.sql.Array a)
        {
            attributes[index++] = a;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 144, 155 })]
        public virtual void writeOracleObject(Datum d)
        {
            // Any Datum subtype is stored as given, with no conversion.
            attributes[index++] = d;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 158, 155 })]
        public virtual void writeRef(REF @ref)
        {
            attributes[index++] = @ref;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 172, 155 })]
        public virtual void writeBlob(BLOB blob)
        {
            attributes[index++] = blob;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 186, 155 })]
        public virtual void writeBfile(BFILE bfile)
        {
            attributes[index++] = bfile;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 200, 155 })]
        public virtual void writeClob(CLOB clob)
        {
            attributes[index++] = clob;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 228, 155 })]
        public virtual void writeArray(ARRAY array)
        {
            attributes[index++] = array;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 161, 242, 155 })]
        public virtual void writeNUMBER(NUMBER number)
        {
            attributes[index++] = number;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 0, 155 })]
        public virtual void writeCHAR(CHAR @char)
        {
            attributes[index++] = @char;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 14, 155 })]
        public virtual void writeDATE(DATE date)
        {
            attributes[index++] = date;
        }

        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 28, 155 })]
        public virtual void writeRAW(RAW raw)
        {
            attributes[index++] = raw;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 63, 102, 103 })]
        public virtual void writeURL(java.net.URL url)
        {
            // Always throws, and the cursor is not advanced, so a URL attribute can't be written
            // through this output.
            var sqle = oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
            throw sqle.fillInStackTrace();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 80, 137 })]
        public virtual void writeNClob(java.sql.NClob nc)
        {
            // NClob extends java.sql.Clob, so this resolves to the java.sql.Clob overload and the
            // value is stored unchanged.
            writeClob(nc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 87, 137 })]
        public virtual void writeNString(str str)
        {
            // National strings are stored like ordinary strings, with no separate marking.
            writeString(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 94, 137 })]
        public virtual void writeSQLXML(java.sql.SQLXML sqlxml)
        {
            // The cast selects the object overload, so the value goes through the SQLData check
            // there and is stored as is unless it implements SQLData.
            writeObject((object)sqlxml);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new[] { "java.sql.SQLException" })]
        [LineNumberTable(new byte[] { 162, 101, 142 })]
        public virtual void writeRowId(java.sql.RowId ri)
        {
            // Only ROWID instances are accepted; any other RowId implementation throws an
            // InvalidCastException before the cursor moves.
            writeROWID((ROWID)ri);
        }

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)] static private str _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
    }

}
