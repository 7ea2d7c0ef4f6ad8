/*
 * Builds struct descriptors from a test connection whose canned dictionary rows describe three
 * object types. It writes attributes through each descriptor's SQLOutput and compares the pickled
 * bytes of the resulting STRUCT. createDescriptor reads the rows through the connection's
 * prepareStatement and executeQuery. getSTRUCT packs whatever was written so far, in the type's
 * attribute order. Writes accumulate on one output and a write past the last attribute throws, so
 * the tests make a fresh output for each image.
 */
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// OracleSQLOutput: the attributes an SQLData writes, in order, become the attributes of a STRUCT of the type the
    /// descriptor describes (read from the data dictionary through the connection) and go into its pickled image.
    /// </summary>
    public class OracleSqlOutputTests
    {
        /// <summary>
        /// Each type has one ALL_TYPES row and its ALL_TYPE_ATTRS rows, returned in the order
        /// added. That order gives ITEM five attributes, LINE a POINT then a string, and POINT two
        /// numbers. Rows are found by matching keys against query parameters, and a lower-case name
        /// given to createDescriptor still finds them, so the name reaches the query upper-cased.
        /// </summary>
        private static OracleTestConnection Dictionary()
        {
            return new OracleTestConnection()
                .Answer("ALL_TYPES", "ITEM", "OWNER", "SCOTT", "TYPE_NAME", "ITEM", "TYPECODE", "OBJECT", "TYPE_OID", "0A0B0C0D0E0F00010203040506070809")
                .Answer("ALL_TYPE_ATTRS", "ITEM", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "NUMBER", "CHARSET_ID", 0)
                .Answer("ALL_TYPE_ATTRS", "ITEM", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "VARCHAR2", "CHARSET_ID", CharacterSet.AL32UTF8_CHARSET)
                .Answer("ALL_TYPE_ATTRS", "ITEM", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "RAW", "CHARSET_ID", 0)
                .Answer("ALL_TYPE_ATTRS", "ITEM", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "DATE", "CHARSET_ID", 0)
                .Answer("ALL_TYPE_ATTRS", "ITEM", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "VARCHAR2", "CHARSET_ID", CharacterSet.AL32UTF8_CHARSET)
                .Answer("ALL_TYPES", "LINE", "OWNER", "SCOTT", "TYPE_NAME", "LINE", "TYPECODE", "OBJECT", "TYPE_OID", "00000000000000000000000000000101")
                .Answer("ALL_TYPE_ATTRS", "LINE", "ATTR_TYPE_OWNER", "SCOTT", "ATTR_TYPE_NAME", "POINT", "CHARSET_ID", 0)
                .Answer("ALL_TYPE_ATTRS", "LINE", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "VARCHAR2", "CHARSET_ID", CharacterSet.AL32UTF8_CHARSET)
                .Answer("ALL_TYPES", "POINT", "OWNER", "SCOTT", "TYPE_NAME", "POINT", "TYPECODE", "OBJECT", "TYPE_OID", "00000000000000000000000000000102")
                .Answer("ALL_TYPE_ATTRS", "POINT", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "NUMBER", "CHARSET_ID", 0)
                .Answer("ALL_TYPE_ATTRS", "POINT", "ATTR_TYPE_OWNER", null, "ATTR_TYPE_NAME", "NUMBER", "CHARSET_ID", 0);
        }

        /// <summary>
        /// A minimal SQLData whose type name leads the driver to the POINT descriptor, and whose
        /// writeSQL supplies the two numbers the nested image holds.
        /// </summary>
        private sealed class Point : java.sql.SQLData
        {
            public string getSQLTypeName() => "SCOTT.POINT";

            public void writeSQL(java.sql.SQLOutput stream)
            {
                stream.writeInt(3);
                stream.writeInt(-7);
            }
        }

        [Fact]
        public void WrittenAttributesBecomeTheStructsAttributesInTypeOrder()
        {
            StructDescriptor item = StructDescriptor.createDescriptor("scott.item", Dictionary());
            OracleSQLOutput output = (OracleSQLOutput)item.toJdbc2SQLOutput();

            output.writeInt(7);
            output.writeString("AB");
            output.writeBytes(new byte[] { 1, 2 });
            output.writeTimestamp(java.sql.Timestamp.valueOf("2024-03-05 13:07:09.25"));
            STRUCT value = output.getSTRUCT();

            // The STRUCT keeps the very descriptor it was made from.
            Assert.Same(item, value.getDescriptor());
            // Version 1, then each attribute with its length: NUMBER 7, 'AB', the RAW, the DATE (its 7 bytes, without
            // the fraction), and the unwritten one as null.
            Assert.Equal(new byte[] { 1, 2, 0xC1, 0x08, 2, 0x41, 0x42, 2, 1, 2, 7, 120, 124, 3, 5, 14, 8, 10, 0xFF }, value.toBytes());
        }

        [Fact]
        public void AnSQLDataIsWrittenAsANestedStructOfItsOwnType()
        {
            OracleSQLOutput output = (OracleSQLOutput)StructDescriptor.createDescriptor("SCOTT.LINE", Dictionary()).toJdbc2SQLOutput();

            // The cast selects the general writeObject overload, so the driver itself must
            // recognise the SQLData and write it through writeSQL as a nested struct.
            output.writeObject((object)new Point());
            output.writeString("L");

            // The nested POINT image (3 and -7) is the first attribute's item.
            Assert.Equal(new byte[] { 1, 8, 1, 2, 0xC1, 0x04, 3, 0x3E, 0x5E, 0x66, 1, 0x4C }, output.getSTRUCT().toBytes());
            // LINE has two attributes, so a third write runs past the attribute slots and throws
            // IndexOutOfRangeException rather than an SQLException.
            Assert.Throws<System.IndexOutOfRangeException>(() => output.writeInt(1));
            Assert.Equal(23, Assert.Throws<java.sql.SQLException>(() => output.writeURL(null)).getErrorCode());
        }

        [Fact]
        public void NumbersTakeTheDatabasesBase100Form()
        {
            OracleTestConnection dictionary = Dictionary();
            OracleSQLOutput output = (OracleSQLOutput)StructDescriptor.createDescriptor("SCOTT.POINT", dictionary).toJdbc2SQLOutput();
            // The two values fill POINT's two NUMBER attributes in write order.
            output.writeDouble(0.5);
            output.writeBigDecimal(new java.math.BigDecimal("-100"));
            Assert.Equal(new byte[] { 1, 2, 0xC0, 0x33, 3, 0x3D, 0x64, 0x66 }, output.getSTRUCT().toBytes());

            // Zero is one byte; 42 digits round to the type's 40 (here up to 1).
            output = (OracleSQLOutput)StructDescriptor.createDescriptor("SCOTT.POINT", dictionary).toJdbc2SQLOutput();
            output.writeLong(0);
            output.writeBigDecimal(new java.math.BigDecimal("0." + new string('9', 42)));
            Assert.Equal(new byte[] { 1, 1, 0x80, 2, 0xC1, 0x02 }, output.getSTRUCT().toBytes());
        }

        [Fact]
        public void AValueThatIsNotOfItsAttributesTypeOrATypeNotInTheDictionaryIsRefused()
        {
            OracleTestConnection dictionary = Dictionary();
            OracleSQLOutput output = (OracleSQLOutput)StructDescriptor.createDescriptor("SCOTT.POINT", dictionary).toJdbc2SQLOutput();
            // The string goes into a NUMBER attribute without complaint; the mismatch is only
            // caught when getSTRUCT packs the image, which fails with 59.
            output.writeString("x");

            Assert.Equal(59, Assert.Throws<java.sql.SQLException>(() => output.getSTRUCT()).getErrorCode());
            // No ALL_TYPES row has the key NONE, so the query returns no rows and createDescriptor
            // fails with 60.
            Assert.Equal(60, Assert.Throws<java.sql.SQLException>(() => StructDescriptor.createDescriptor("SCOTT.NONE", dictionary)).getErrorCode());
        }
    }
}
