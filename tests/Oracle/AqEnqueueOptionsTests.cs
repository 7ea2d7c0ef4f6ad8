/*
 * Checks the Java-style enums nested in AQEnqueueOptions: each constant's code from getCode stands
 * apart from its ordinal, the delivery modes share codes with AQMessageProperties' modes, valueOf
 * matches exact names and returns the constant itself, and values hands out a fresh array on each
 * call.
 */
using oracle.jdbc.aq;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The options of one enqueue call (AQEnqueueOptions) and its Java-style enums.
    /// </summary>
    public class AqEnqueueOptionsTests
    {
        [Fact]
        public void CodesAreNotOrdinals()
        {
            // Codes 0, 2, 3 against ordinals 0, 1, 2: sending the ordinal would give the wrong
            // code for the second and third options.
            Assert.Equal(new[] { 0, 2, 3 }, System.Array.ConvertAll(AQEnqueueOptions.SequenceDeviationOption.values(), o => o.getCode()));
            Assert.Equal(new[] { 0, 1, 2 }, System.Array.ConvertAll(AQEnqueueOptions.SequenceDeviationOption.values(), o => o.ordinal()));
            // The visibility codes fall (2 then 1) in declaration order, so neither code can be
            // worked out from its position.
            Assert.Equal(new[] { 2, 1 }, System.Array.ConvertAll(AQEnqueueOptions.VisibilityOption.values(), o => o.getCode()));
            // The enqueue delivery modes send the same codes as the message properties' modes.
            Assert.Equal(AQMessageProperties.DeliveryMode.PERSISTENT.getCode(), AQEnqueueOptions.DeliveryMode.PERSISTENT.getCode());
            Assert.Equal(AQMessageProperties.DeliveryMode.BUFFERED.getCode(), AQEnqueueOptions.DeliveryMode.BUFFERED.getCode());
            Assert.Equal(new[] { 1, 2 }, System.Array.ConvertAll(AQEnqueueOptions.DeliveryMode.values(), o => o.getCode()));
        }

        [Fact]
        public void ValueOfTakesTheNameAndValuesHandsOutACopy()
        {
            Assert.Same(AQEnqueueOptions.SequenceDeviationOption.TOP, AQEnqueueOptions.SequenceDeviationOption.valueOf("TOP"));
            Assert.Same(AQEnqueueOptions.VisibilityOption.IMMEDIATE, AQEnqueueOptions.VisibilityOption.valueOf("IMMEDIATE"));
            Assert.Same(AQEnqueueOptions.DeliveryMode.BUFFERED, AQEnqueueOptions.DeliveryMode.valueOf("BUFFERED"));
            // By name only: the code as text, or another case, is no name.
            Assert.Throws<java.lang.IllegalArgumentException>(() => AQEnqueueOptions.SequenceDeviationOption.valueOf("3"));
            Assert.Throws<java.lang.IllegalArgumentException>(() => AQEnqueueOptions.VisibilityOption.valueOf("immediate"));

            var values = AQEnqueueOptions.DeliveryMode.values();
            // Overwriting a slot of the returned array must not reach the enum's own list, which
            // the next values call shows.
            values[0] = null;
            Assert.Same(AQEnqueueOptions.DeliveryMode.PERSISTENT, AQEnqueueOptions.DeliveryMode.values()[0]);
        }
    }
}
