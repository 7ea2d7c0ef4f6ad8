// The relative message id and sequence deviation setters are marked obsolete; they are still part of the job.
#pragma warning disable CS0612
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
        public void NewOptionsEnqueueAtBottomOnCommitPersistentAndKeepWhatIsSet()
        {
            var options = new AQEnqueueOptions();
            Assert.Same(AQEnqueueOptions.SequenceDeviationOption.BOTTOM, options.getSequenceDeviation());
            Assert.Same(AQEnqueueOptions.VisibilityOption.ON_COMMIT, options.getVisibility());
            Assert.Same(AQEnqueueOptions.DeliveryMode.PERSISTENT, options.getDeliveryMode());
            Assert.False(options.getRetrieveMessageId());
            Assert.Null(options.getRelativeMessageId());
            Assert.Null(options.getTransformation());

            byte[] relative = { 1, 2, 3 };
            options.setRelativeMessageId(relative);
            options.setSequenceDeviation(AQEnqueueOptions.SequenceDeviationOption.BEFORE);
            options.setVisibility(AQEnqueueOptions.VisibilityOption.IMMEDIATE);
            options.setDeliveryMode(AQEnqueueOptions.DeliveryMode.BUFFERED);
            options.setRetrieveMessageId(true);
            options.setTransformation("SCOTT.TO_V2");
            Assert.Same(AQEnqueueOptions.SequenceDeviationOption.BEFORE, options.getSequenceDeviation());
            Assert.Same(AQEnqueueOptions.VisibilityOption.IMMEDIATE, options.getVisibility());
            Assert.Same(AQEnqueueOptions.DeliveryMode.BUFFERED, options.getDeliveryMode());
            Assert.True(options.getRetrieveMessageId());
            Assert.Equal("SCOTT.TO_V2", options.getTransformation());

            // Kept by reference: the caller's later change shows through.
            relative[0] = 9;
            Assert.Equal(new byte[] { 9, 2, 3 }, options.getRelativeMessageId());
        }

        [Fact]
        public void SettersRefuseNothingNotEvenNull()
        {
            var options = new AQEnqueueOptions();
            options.setSequenceDeviation(null);
            options.setVisibility(null);
            options.setDeliveryMode(null);
            options.setRelativeMessageId(null);
            options.setTransformation(null);
            Assert.Null(options.getSequenceDeviation());
            Assert.Null(options.getVisibility());
            Assert.Null(options.getDeliveryMode());
            // BEFORE without a relative message id is not refused here either.
            options.setSequenceDeviation(AQEnqueueOptions.SequenceDeviationOption.BEFORE);
            Assert.Same(AQEnqueueOptions.SequenceDeviationOption.BEFORE, options.getSequenceDeviation());
        }

        [Fact]
        public void CodesAreNotOrdinals()
        {
            Assert.Equal(new[] { 0, 2, 3 }, System.Array.ConvertAll(AQEnqueueOptions.SequenceDeviationOption.values(), o => o.getCode()));
            Assert.Equal(new[] { 0, 1, 2 }, System.Array.ConvertAll(AQEnqueueOptions.SequenceDeviationOption.values(), o => o.ordinal()));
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
            values[0] = null;
            Assert.Same(AQEnqueueOptions.DeliveryMode.PERSISTENT, AQEnqueueOptions.DeliveryMode.values()[0]);
        }
    }
}
