/*
 * Calls bind on two binders against a statement from DateBinderTests and checks which sentinel
 * values in the indicator and byte arrays they overwrite.
 */
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The OUT binder sends no value; the object-type binder marks a parameter NULL when it has no pickled bytes.
    /// </summary>
    public class OutTypeBinderTests
    {
        [Fact]
        public void AnOutParameterIsSentAsNullOfLengthZero()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            byte[] bytes = { 7, 7 };
            short[] indicators = { 9, 9, 9 };
            OutBinder binder = new OutBinder();

            // The sentinels 7 and 9 show what bind touches: indicator 0 becomes -1, indicator 2
            // becomes 0, and the bytes stay as they were.
            binder.bind(statement, 0, 0, 0, bytes, null, indicators, 2, 0, 0, 0, 2, 0, false);

            Assert.Equal(new short[] { -1, 9, 0 }, indicators);
            Assert.Equal(new byte[] { 7, 7 }, bytes);
            Assert.Same(binder, binder.copyingBinder());
        }

        /// <summary>
        /// Supplies only copyingBinder, so the bind exercised is TypeBinder's own.
        /// </summary>
        private sealed class ObjectBinder : TypeBinder
        {
            internal override Binder copyingBinder() => this;
        }

        [Fact]
        public void AnObjectParameterIsNullWithoutPickledBytes()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // Row 0: parameter 0 has pickled bytes, parameter 1 none.
            statement.parameterDatum = new[] { new byte[][] { new byte[] { 1, 2 }, null } };
            short[] indicators = { 9, 9 };
            ObjectBinder binder = new ObjectBinder();

            // The two calls differ only in their second argument and last two ints, and each
            // changes just one indicator.
            binder.bind(statement, 0, 0, 0, null, null, indicators, 0, 0, 0, 0, 1, 0, false);
            Assert.Equal(0, indicators[0]);
            binder.bind(statement, 1, 0, 0, null, null, indicators, 0, 0, 0, 0, 0, 1, false);
            Assert.Equal(-1, indicators[1]);
        }
    }
}
