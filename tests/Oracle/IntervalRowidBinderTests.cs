/*
 * Checks binders by calling bind on a statement whose parameterDatum holds the value, then
 * comparing the byte buffer and the indicator array that bind writes. Each binder's copyingBinder
 * is checked along with its type and bytelen. The value binders copy their bytes and set a
 * not-null indicator and a length, while the NULL binders change only one indicator slot.
 */
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Binding INTERVAL YEAR TO MONTH, ROWID and UROWID parameters, and their NULL binders, which write only the null
    /// indicator.
    /// </summary>
    public class IntervalRowidBinderTests
    {
        [Fact]
        public void ARowidIsBoundAsItsBytes()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            byte[] rowid = { 0, 0, 0x4A, 0x1F, 0, 0x41, 0, 0, 0, 3 };
            statement.parameterDatum = new[] { new byte[][] { rowid } };
            byte[] bytes = new byte[12];
            short[] indicators = { 9, 9 };

            T4CRowidBinder binder = new T4CRowidBinder();
            binder.bind(statement, 0, 0, 0, bytes, null, indicators, 130, 0, 2, 0, 1, 0, false);

            // The 10 rowid bytes land at bytes[2..12], leaving the first two untouched, and the
            // indicators become 0 (not NULL) then 10, the length written.
            Assert.Equal(rowid, bytes[2..]);
            Assert.Equal(new short[] { 0, 10 }, indicators);
            Assert.Equal(104, binder.type);
            Assert.Equal(130, binder.bytelen);
            // Its copying binder is the shared one, of the same type and length.
            Binder copying = binder.copyingBinder();
            Assert.IsType<T4CRowidCopyingBinder>(copying);
            // Assert.Same on the copying binders of two separate binders shows that one copying
            // binder is shared rather than made per call.
            Assert.Same(copying, new T4CRowidBinder().copyingBinder());
            Assert.Equal(104, copying.type);
            Assert.Equal(130, copying.bytelen);
        }

        [Fact]
        public void AnIntervalYearToMonthIsBoundAsItsFiveBytes()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // 1 year 6 months.
            byte[] interval = { 0x80, 0, 0, 1, 66 };
            statement.parameterDatum = new[] { new byte[][] { interval } };
            byte[] bytes = new byte[5];
            short[] indicators = { 9, 9 };

            IntervalYMBinder binder = new IntervalYMBinder();
            binder.bind(statement, 0, 0, 0, bytes, null, indicators, 5, 0, 0, 0, 1, 0, false);

            Assert.Equal(interval, bytes);
            // The indicators read 0, meaning not NULL, and 5, the interval's length.
            Assert.Equal(new short[] { 0, 5 }, indicators);
            Binder copying = binder.copyingBinder();
            Assert.IsType<IntervalYMCopyingBinder>(copying);
            Assert.Equal(182, copying.type);
            Assert.Equal(5, copying.bytelen);
        }

        [Fact]
        public void NullBindersSetOnlyTheNullIndicatorAndCopyAsThemselves()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            Binder[] nullBinders = { new IntervalYMNullBinder(), new RowidNullBinder(), new T4CRowidNullBinder(), new T4CURowidNullBinder() };
            foreach (Binder binder in nullBinders)
            {
                byte[] bytes = { 7, 7, 7 };
                short[] indicators = { 9, 9, 9 };
                binder.bind(statement, 0, 0, 0, bytes, new char[1], indicators, 3, 1, 0, 0, 2, 1, false);
                // Only slot 1 turns to -1, while slots 0 and 2 keep their starting 9; the
                // unchanged 7s in bytes show that no data is written.
                Assert.Equal(new short[] { 9, -1, 9 }, indicators);
                Assert.Equal(new byte[] { 7, 7, 7 }, bytes);
                Assert.Same(binder, binder.copyingBinder());
            }
        }
    }
}
