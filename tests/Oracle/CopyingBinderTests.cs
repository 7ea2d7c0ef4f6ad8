using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Copying binders bind again what was bound before: the first row of a round copies the previous execution's
    /// value of the parameter, every later row the row before it.
    /// </summary>
    public class CopyingBinderTests
    {
        [Fact]
        public void ByteCopyingBindersCopyTheLastBoundValueThenThePreviousRow()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // The previous execution: parameter 1's 7 bytes at 4, its null indicator at 2 and its length at 3.
            statement.lastBoundBytes = new byte[] { 0, 0, 0, 0, 120, 124, 3, 5, 14, 8, 10 };
            statement.lastBoundInds = new short[] { 0, 0, 0, 7 };
            statement.lastBoundByteOffsets = new[] { 0, 4 };
            statement.lastBoundIndOffsets = new[] { 0, 2 };
            statement.lastBoundLenOffsets = new[] { 1, 3 };
            // Three rows of parameter 1: bytes 7 apart from 0, null indicators at 0..2, lengths at 3..5.
            byte[] bytes = new byte[21];
            short[] indicators = { 9, 9, 9, 9, 9, 9 };
            Binder copying = new DateBinder().copyingBinder();

            copying.bind(statement, 1, 0, 0, bytes, null, indicators, 7, 0, 0, 0, 3, 0, false);
            copying.bind(statement, 1, 1, 1, bytes, null, indicators, 7, 0, 7, 0, 4, 1, false);

            Assert.Equal(new byte[] { 120, 124, 3, 5, 14, 8, 10, 120, 124, 3, 5, 14, 8, 10 }, bytes[..14]);
            Assert.Equal(new short[] { 0, 0, 9, 7, 7, 9 }, indicators);

            // A NULL before is copied as NULL: the indicator and length are copied, the bytes are not.
            indicators[1] = -1;
            copying.bind(statement, 1, 2, 2, bytes, null, indicators, 7, 0, 14, 0, 5, 2, false);
            Assert.Equal(-1, indicators[2]);
            Assert.Equal(new byte[7], bytes[14..]);
        }

        private sealed class ObjectCopyingBinder : TypeCopyingBinder
        {
        }

        [Fact]
        public void TypeCopyingBindersShareTheLastBoundObjectThenThePreviousRows()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            byte[] pickled = { 1, 2, 3 };
            oracle.jdbc.oracore.OracleTypeADT type = new oracle.jdbc.oracore.OracleTypeADT("SCOTT.POINT", new byte[16]);
            statement.lastBoundTypeBytes = new[] { null, pickled };
            statement.lastBoundTypeOtypes = new[] { null, type };
            statement.parameterDatum = new[] { new byte[2][], new byte[2][] };
            statement.parameterOtype = new[] { new oracle.jdbc.oracore.OracleTypeADT[2], new oracle.jdbc.oracore.OracleTypeADT[2] };
            short[] indicators = { 9, 9 };
            ObjectCopyingBinder binder = new ObjectCopyingBinder();

            binder.bind(statement, 1, 0, 0, null, null, indicators, 0, 0, 0, 0, 1, 0, false);
            binder.bind(statement, 1, 1, 1, null, null, indicators, 0, 0, 0, 0, 1, 0, false);

            Assert.Same(pickled, statement.parameterDatum[0][1]);
            Assert.Same(pickled, statement.parameterDatum[1][1]);
            Assert.Same(type, statement.parameterOtype[1][1]);
            Assert.Null(statement.parameterDatum[1][0]);
            Assert.Equal(new short[] { 9, 9 }, indicators);
            Assert.Same(binder, binder.copyingBinder());
        }
    }
}
