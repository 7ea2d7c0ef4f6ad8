using System.Collections.Generic;
using System.Text;
using oracle.jdbc.driver;
using oracle.jdbc.oracore;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Reading object-type columns: each row's pickled bytes, a slice of the statement's define buffer per column,
    /// the row checksum, and the object types resolved from their names.
    /// </summary>
    public class TypeAccessorTests
    {
        // An object-type column; it resolves a type name by making the type, and counts the names it resolved.
        private sealed class ObjectAccessor : TypeAccessor
        {
            internal readonly List<string> Resolved = new List<string>();

            internal ObjectAccessor(OracleStatement statement, bool outBind)
            {
                init(statement, 121, 121, 1, outBind);
                initForDescribe(121, 24, true, 0, 0, 0, 0, 0, 1, "SCOTT.POINT");
                initForDataAccess(0, 0, "SCOTT.POINT3D");
            }

            internal override OracleType otypeFromName(string name)
            {
                Resolved.Add(name);
                return new OracleTypeADT(name, null);
            }
        }

        [Fact]
        public void EachColumnTakesItsSliceOfTheDefineBuffer()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            statement.defineByteSubRange = 100;
            ObjectAccessor column = new ObjectAccessor(statement, false) { byteLength = 24 };

            column.setOffsets(10);
            Assert.Equal(100, column.columnIndex);
            Assert.Equal(340, statement.defineByteSubRange);
            Assert.Equal(10, column.pickledData.Length);

            // An OUT parameter reads from the bind buffers: it takes no slice; room for rows is kept while it is enough.
            ObjectAccessor outParameter = new ObjectAccessor(statement, true) { byteLength = 24 };
            outParameter.setOffsets(4);
            byte[][] rows = outParameter.pickledData;
            outParameter.setOffsets(3);
            Assert.Equal(340, statement.defineByteSubRange);
            Assert.Same(rows, outParameter.pickledData);
        }

        [Fact]
        public void ARowReadsAsACopyOfItsPickledBytes()
        {
            ObjectAccessor column = new ObjectAccessor(DateBinderTests.Statement("UTC"), false);
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => column.getBytes(0)).getErrorCode());

            column.setOffsets(2);
            column.rowSpaceIndicator = new short[] { 0, -1 };
            column.pickledData[0] = new byte[] { 0x84, 1, 0xFE };
            byte[] read = column.getBytes(0);
            Assert.Equal(new byte[] { 0x84, 1, 0xFE }, read);
            Assert.NotSame(column.pickledData[0], read);
            Assert.Null(column.getBytes(1));
        }

        [Fact]
        public void TheChecksumIsTheCrc64OfTheRowsCarriedOnAndNullEqualsEmpty()
        {
            ObjectAccessor column = new ObjectAccessor(DateBinderTests.Statement("UTC"), false);
            column.setOffsets(4);
            column.pickledData[0] = Encoding.ASCII.GetBytes("12345");
            column.pickledData[1] = Encoding.ASCII.GetBytes("6789");
            column.pickledData[2] = new byte[0];

            // Carried from row 0 to row 1 it is the CRC-64 (ECMA-182) of "123456789".
            Assert.Equal(0x6C40DF5F0B497347L, column.updateChecksum(column.updateChecksum(0, 0), 1));
            Assert.Equal(column.updateChecksum(0, 2), column.updateChecksum(0, 3));
            Assert.NotEqual(0L, column.updateChecksum(0, 3));
        }

        [Fact]
        public void TheTypesAreResolvedFromTheirNamesOnce()
        {
            ObjectAccessor column = new ObjectAccessor(DateBinderTests.Statement("UTC"), false);
            column.initMetadata();
            column.initMetadata();

            Assert.Equal(new[] { "SCOTT.POINT", "SCOTT.POINT3D" }, column.Resolved);
            Assert.NotNull(column.describeOtype);
            Assert.NotNull(column.internalOtype);
        }
    }
}
