/*
 * Builds the metadata of one object type from a scripted test connection that answers data
 * dictionary queries, then checks what each column-indexed getter reports for its attributes.
 * Employee supplies the same nine-attribute type to every test, and Columns turns a getter into an
 * array over columns 1 to getColumnCount(). The tests cover names, type codes, class names, sizes
 * and flags, inheritance and Java names, then the errors for columns out of range, a null
 * descriptor and unwrapping.
 */
using oracle.jdbc.driver;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// StructMetaData: the attributes of an object type, read from the data dictionary into its descriptor, described
    /// as result columns (column n is attribute n).
    /// </summary>
    public class StructMetaDataTests
    {
        // SCOTT.EMPLOYEE under SCOTT.PERSON: ID and NAME are inherited, the rest its own.
        private static StructMetaData Employee()
        {
            // The ALL_TYPE_ATTRS answers are listed in the column order the tests expect, so ID is
            // column 1 and SEEN column 9. Only NAME has an ALL_SQLJ_TYPE_ATTRS answer, which is
            // why only column 2 has a Java name.
            OracleTestConnection connection = new OracleTestConnection()
                .Answer("ALL_TYPES", "EMPLOYEE", "OWNER", "SCOTT", "TYPE_NAME", "EMPLOYEE", "TYPECODE", "OBJECT", "TYPE_OID", "00000000000000000000000000000201")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "ID", "ATTR_TYPE_NAME", "NUMBER", "PRECISION", 10, "SCALE", 2, "INHERITED", "YES")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "NAME", "ATTR_TYPE_NAME", "VARCHAR2", "LENGTH", 30, "CHARSET_ID", CharacterSet.AL32UTF8_CHARSET, "INHERITED", "YES")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "CODE", "ATTR_TYPE_NAME", "NCHAR", "LENGTH", 4, "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "BADGE", "ATTR_TYPE_NAME", "RAW", "LENGTH", 16, "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "HIRED", "ATTR_TYPE_NAME", "DATE", "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "HOME", "ATTR_TYPE_OWNER", "HR", "ATTR_TYPE_NAME", "ADDRESS", "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "BOSS", "ATTR_TYPE_MOD", "REF", "ATTR_TYPE_OWNER", "SCOTT", "ATTR_TYPE_NAME", "EMPLOYEE", "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "RATE", "ATTR_TYPE_NAME", "FLOAT", "PRECISION", 126, "INHERITED", "NO")
                .Answer("ALL_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "SEEN", "ATTR_TYPE_NAME", "TIMESTAMP(6) WITH TIME ZONE", "INHERITED", "NO")
                .Answer("ALL_SQLJ_TYPE_ATTRS", "EMPLOYEE", "ATTR_NAME", "NAME", "EXTERNAL_ATTR_NAME", "fullName");
            // The descriptor is created by name against the scripted connection, so the dictionary
            // answers above are what fill it before StructMetaData describes it.
            return new StructMetaData(StructDescriptor.createDescriptor("SCOTT.EMPLOYEE", connection));
        }

        [Fact]
        public void DescribesEachAttributeAsAColumn()
        {
            StructMetaData meta = Employee();

            // Nine columns, one for each ALL_TYPE_ATTRS answer, inherited ones included.
            Assert.Equal(9, meta.getColumnCount());
            Assert.Equal(new[] { "ID", "NAME", "CODE", "BADGE", "HIRED", "HOME", "BOSS", "RATE", "SEEN" }, Columns(meta, meta.getColumnLabel));
            // These are JDBC type codes: NUMBER reads as NUMERIC 2, VARCHAR2 as VARCHAR 12, the
            // object as STRUCT 2002, the REF as REF 2006, and the time zone timestamp as -101.
            Assert.Equal(new[] { 2, 12, -15, -2, 91, 2002, 2006, 6, -101 }, Columns(meta, meta.getColumnType));
            // Type names are not the dictionary's text: VARCHAR2 becomes VARCHAR, an object
            // attribute gets its owner prefixed, a REF gets "REF " before the target type, and the
            // "(6)" of the timestamp is dropped.
            Assert.Equal(new[] { "NUMBER", "VARCHAR", "NCHAR", "RAW", "DATE", "HR.ADDRESS", "REF SCOTT.EMPLOYEE", "FLOAT", "TIMESTAMP WITH TIME ZONE" }, Columns(meta, meta.getColumnTypeName));
            Assert.Equal(new[] { "java.math.BigDecimal", "java.lang.String", "java.lang.String", "byte[]", "java.sql.Timestamp", "oracle.jdbc.OracleStruct", "oracle.jdbc.OracleRef", "java.math.BigDecimal", "oracle.sql.TIMESTAMPTZ" }, Columns(meta, meta.getColumnClassName));
            Assert.Equal(new[] { "NUMBER", "CHAR", "CHAR", "RAW", "DATE", "STRUCT", "REF", "NUMBER", "TIMESTAMPTZ" }, Columns(meta, meta.getOracleColumnClassName));
        }

        [Fact]
        public void SizesAndPropertiesComeFromTheAttributeTypes()
        {
            StructMetaData meta = Employee();

            // Precision is NUMBER's precision, the declared length for text and raw, 126 for
            // FLOAT, and 0 for the rest.
            Assert.Equal(new[] { 10, 30, 4, 16, 0, 0, 0, 126, 0 }, Columns(meta, meta.getPrecision));
            Assert.Equal(2, meta.getScale(1));
            // Only text and raw attributes have a display size.
            Assert.Equal(new[] { 0, 30, 4, 16, 0, 0, 0, 0, 0 }, Columns(meta, meta.getColumnDisplaySize));
            // Only the two numeric attributes, NUMBER and FLOAT, count as currency.
            Assert.Equal(new[] { true, false, false, false, false, false, false, true, false }, Columns(meta, meta.isCurrency));
            Assert.Equal(new[] { false, true, true, false, false, false, false, false, false }, Columns(meta, meta.isCaseSensitive));
            Assert.Equal(new[] { false, false, true, false, false, false, false, false, false }, Columns(meta, meta.isNCHAR));
            Assert.Equal("HR", meta.getSchemaName(6));
            // The REF column's schema is empty even though its answer names SCOTT as the owner of
            // the target type.
            Assert.Equal("", meta.getSchemaName(7));
            // 1 is ResultSetMetaData.columnNullable.
            Assert.Equal(1, meta.isNullable(3));
        }

        [Fact]
        public void InheritedAttributesComeFirstAndJavaNamesComeFromTheDictionary()
        {
            StructMetaData meta = Employee();

            // Seven local columns: nine attributes minus the two inherited ones.
            Assert.Equal(7, meta.getLocalColumnCount());
            Assert.True(meta.isInherited(2));
            Assert.False(meta.isInherited(3));
            Assert.Equal("fullName", meta.getAttributeJavaName(2));
            // A column without an ALL_SQLJ_TYPE_ATTRS answer has no Java name.
            Assert.Null(meta.getAttributeJavaName(1));
        }

        [Fact]
        public void ColumnsOutsideTheAttributesAndANullDescriptorAreErrors()
        {
            StructMetaData meta = Employee();

            // 0 and 10 fall just outside the valid range 1 to 9.
            foreach (int column in new[] { 0, 10 })
            {
                Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => meta.getColumnType(column)).getErrorCode());
                Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => meta.getColumnName(column)).getErrorCode());
            }
            Assert.Equal(1, Assert.Throws<java.sql.SQLException>(() => new StructMetaData(null)).getErrorCode());
        }

        [Fact]
        public void UnwrapsOnlyToInterfacesItImplements()
        {
            StructMetaData meta = Employee();
            java.lang.Class structMetaData = ikvm.@internal.ClassLiteral<oracle.jdbc.StructMetaData>.Value;

            Assert.True(meta.isWrapperFor(structMetaData));
            Assert.False(meta.isWrapperFor(ikvm.@internal.ClassLiteral<java.sql.Savepoint>.Value));
            Assert.Same(meta, meta.unwrap(structMetaData));
            // Asking about the concrete driver class rather than an interface raises 177 even from
            // isWrapperFor. Unwrapping to Savepoint raises as well, where isWrapperFor only
            // returned false.
            Assert.Equal(177, Assert.Throws<java.sql.SQLException>(() => meta.isWrapperFor(ikvm.@internal.ClassLiteral<StructMetaData>.Value)).getErrorCode());
            Assert.Equal(177, Assert.Throws<java.sql.SQLException>(() => meta.unwrap(ikvm.@internal.ClassLiteral<java.sql.Savepoint>.Value)).getErrorCode());
        }

        /// <summary>
        /// Columns are 1-based, so values[0] holds column 1.
        /// </summary>
        private static T[] Columns<T>(StructMetaData meta, System.Func<int, T> read)
        {
            T[] values = new T[meta.getColumnCount()];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = read(i + 1);
            }
            return values;
        }
    }
}
