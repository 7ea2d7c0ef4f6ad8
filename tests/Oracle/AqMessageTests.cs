/*
 * Exercises message properties and messages with no server involved. Properties keep what each
 * setter is given and print seven fixed lines, and sender and recipients pass through a cast to
 * the driver's agent type. Server codes map to delivery modes and message states, with a fallback
 * for codes outside the known ones. A payload is held as bytes plus a type id (TOID): the
 * is-checks read the TOID to classify the payload, and each typed getter raises 193 when the kind
 * does not match.
 */
using oracle.jdbc.aq;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Message properties (AQMessagePropertiesI) and messages (AQMessageI) as AQFactory makes them,
    /// with the payloads that need no server: bytes and RAW. STRUCT, ANYDATA and XML payloads
    /// need type descriptors from a connection and are followed through the code.
    /// </summary>
    public class AqMessageTests
    {
        /// <summary>
        /// The text of freshly made properties is no correlation, queue or sender, delay 0 and
        /// expiration -1 (the no-delay and no-expiration values, as the next test checks), priority
        /// 0 and an empty recipient list.
        /// </summary>
        private const string DefaultProperties =
            "Correlation             : null\n" +
            "Exception Queue         : null\n" +
            "Sender                  : (null)\n" +
            "Delay                   : 0\n" +
            "Expiration              : -1\n" +
            "Priority                : 0\n" +
            "Recipient List          : {}";

        [Fact]
        public void PropertiesKeepWhatIsSetAndPrintOneLinePerProperty()
        {
            AQMessageProperties properties = AQFactory.createAQMessageProperties();
            Assert.Equal(DefaultProperties, properties.toString());
            Assert.Equal(AQMessageProperties.__Fields.MESSAGE_NO_DELAY, properties.getDelay());
            Assert.Equal(AQMessageProperties.__Fields.MESSAGE_NO_EXPIRATION, properties.getExpiration());
            // Counts and states start unset: -1 dequeue attempts, and null for both state and
            // delivery mode.
            Assert.Equal(-1, properties.getDequeueAttemptsCount());
            Assert.Null(properties.getState());
            Assert.Null(properties.getDeliveryMode());

            properties.setCorrelation("order-17");
            properties.setExceptionQueue("SCOTT.ORDERS_EQ");
            properties.setDelay(30);
            properties.setExpiration(3600);
            // A negative priority is stored and printed as given.
            properties.setPriority(-2);
            Assert.Equal("order-17", properties.getCorrelation());
            Assert.Equal("SCOTT.ORDERS_EQ", properties.getExceptionQueue());
            Assert.Equal(30, properties.getDelay());
            Assert.Equal(3600, properties.getExpiration());
            Assert.Equal(-2, properties.getPriority());
            Assert.Equal(
                "Correlation             : order-17\n" +
                "Exception Queue         : SCOTT.ORDERS_EQ\n" +
                "Sender                  : (null)\n" +
                "Delay                   : 30\n" +
                "Expiration              : 3600\n" +
                "Priority                : -2\n" +
                "Recipient List          : {}", properties.toString());
        }

        [Fact]
        public void SenderAndRecipientsMustBeTheDriversAgents()
        {
            AQMessageProperties properties = AQFactory.createAQMessageProperties();
            AQAgent first = AQFactory.createAQAgent(), second = AQFactory.createAQAgent();
            properties.setSender(first);
            Assert.Same(first, properties.getSender());
            properties.setSender(null);
            Assert.Null(properties.getSender());
            // ForeignAgent implements AQAgent but is not AQAgentI, so the setter's cast fails,
            // while null passes and clears the sender.
            Assert.Throws<System.InvalidCastException>(() => properties.setSender(new ForeignAgent()));

            properties.setRecipientList(new[] { first, second });
            // Each agent is printed between the braces in list order, separated by "; ".
            Assert.Equal(new[] { first, second }, properties.getRecipientList());
            Assert.EndsWith("Recipient List          : {" + first.ToString() + "; " + second.ToString() + "}", properties.toString());

            // A foreign agent fails the cast after the old list is already replaced by a partly
            // filled one; a null list fails on its length.
            Assert.Throws<System.InvalidCastException>(() => properties.setRecipientList(new AQAgent[] { second, new ForeignAgent() }));
            Assert.Equal(new AQAgent[] { second, null }, properties.getRecipientList());
            Assert.Throws<System.NullReferenceException>(() => properties.setRecipientList(null));
        }

        [Fact]
        public void CodesFromTheServerMapToModesAndStates()
        {
            // Code 2 gives BUFFERED, while 1, 0 and an unknown 99 all give PERSISTENT.
            Assert.Same(AQMessageProperties.DeliveryMode.BUFFERED, AQMessageProperties.DeliveryMode.getDeliveryMode(2));
            foreach (int code in new[] { 1, 0, 99 })
                Assert.Same(AQMessageProperties.DeliveryMode.PERSISTENT, AQMessageProperties.DeliveryMode.getDeliveryMode(code));

            Assert.Same(AQMessageProperties.MessageState.READY, AQMessageProperties.MessageState.getMessageState(0));
            Assert.Same(AQMessageProperties.MessageState.WAITING, AQMessageProperties.MessageState.getMessageState(1));
            Assert.Same(AQMessageProperties.MessageState.PROCESSED, AQMessageProperties.MessageState.getMessageState(2));
            // Codes 0 to 2 each map to their own state, and every other code tried, negative or
            // large, comes back EXPIRED.
            foreach (int code in new[] { 3, -5, 42 })
                Assert.Same(AQMessageProperties.MessageState.EXPIRED, AQMessageProperties.MessageState.getMessageState(code));
        }

        [Fact]
        public void BytesBecomeARawPayload()
        {
            AQMessageProperties properties = AQFactory.createAQMessageProperties();
            AQMessage message = AQFactory.createAQMessage(properties);
            byte[] bytes = { 0x10, 0x20, 0x30 };
            message.setPayload(bytes);

            // setPayload(byte[]) keeps the very array given and sets the TOID to the shared
            // RAW_TOID, so of the four checks only the RAW one is true.
            Assert.Same(bytes, message.getPayload());
            Assert.Same(oracle.sql.TypeDescriptor.RAW_TOID, message.getPayloadTOID());
            Assert.True(message.isRAWPayload());
            Assert.False(message.isSTRUCTPayload());
            Assert.False(message.isANYDATAPayload());
            Assert.False(message.isXMLTypePayload());
            // getRAWPayload wraps the stored bytes in a RAW whose shareBytes equals the payload,
            // and a second call returns that same RAW object.
            oracle.sql.RAW raw = message.getRAWPayload();
            Assert.Equal(bytes, raw.shareBytes());
            Assert.Same(raw, message.getRAWPayload());
            byte[] next = { 0x40 };
            // A new byte payload replaces the earlier RAW, so the next getRAWPayload reflects
            // {0x40}; passing RAW_TOID explicitly behaves like the one-argument form.
            message.setPayload(next);
            Assert.Equal(next, message.getRAWPayload().shareBytes());
            message.setPayload(bytes, oracle.sql.TypeDescriptor.RAW_TOID);
            Assert.Equal(bytes, message.getRAWPayload().shareBytes());
            // Nothing here sets a message id, so it is null, and the message's text is its
            // properties' text inside braces followed by a space.
            Assert.Null(message.getMessageId());
            Assert.Equal("Message Properties={" + DefaultProperties + "} ", message.toString());
        }

        [Fact]
        public void ARawIsKeptAsItsOwnView()
        {
            AQMessage message = AQFactory.createAQMessage(AQFactory.createAQMessageProperties());
            var raw = new oracle.sql.RAW(new byte[] { 1, 2 });
            message.setPayload(raw);
            // Given a RAW, the message stores the RAW's own byte array as the payload and returns
            // the RAW itself from getRAWPayload instead of wrapping a new one.
            Assert.Same(raw.shareBytes(), message.getPayload());
            Assert.Same(raw, message.getRAWPayload());
            Assert.True(message.isRAWPayload());
        }

        [Fact]
        public void TypeChecksNeedASixteenByteToid()
        {
            AQMessage message = AQFactory.createAQMessage(AQFactory.createAQMessageProperties());
            // setPayload accepts a TOID of any length, even null, and the is-checks then reject
            // one that is not 16 bytes long, each with error 252.
            foreach (byte[] toid in new[] { null, new byte[15], new byte[17] })
            {
                message.setPayload(new byte[] { 1 }, toid);
                Assert.Equal(252, Assert.Throws<java.sql.SQLException>(() => message.isRAWPayload()).getErrorCode());
                Assert.Equal(252, Assert.Throws<java.sql.SQLException>(() => message.isSTRUCTPayload()).getErrorCode());
                Assert.Equal(252, Assert.Throws<java.sql.SQLException>(() => message.isANYDATAPayload()).getErrorCode());
                Assert.Equal(252, Assert.Throws<java.sql.SQLException>(() => message.isXMLTypePayload()).getErrorCode());
            }
        }

        [Fact]
        public void AnObjectToidIsAnyOtherThanZeroRawOrAnyData()
        {
            AQMessage message = AQFactory.createAQMessage(AQFactory.createAQMessageProperties());
            byte[] objectToid = new byte[16];
            // A 16-byte TOID with a nonzero byte among its first 15 that matches neither RAW nor
            // ANYDATA counts as an object (STRUCT) payload; here byte 3 is 7.
            objectToid[3] = 7;
            message.setPayload(new byte[] { 1 }, objectToid);
            Assert.True(message.isSTRUCTPayload());
            Assert.False(message.isRAWPayload());

            // Only the first 15 bytes are looked at.
            byte[] zeroToid = new byte[16];
            // Index 15 is the sixteenth byte, outside the bytes compared, so this TOID still reads
            // as all zero and is not an object.
            zeroToid[15] = 7;
            message.setPayload(new byte[] { 1 }, zeroToid);
            Assert.False(message.isSTRUCTPayload());

            // The clone has the same bytes as ANYDATA_TOID but is a different array, so the match
            // is made on contents rather than on reference.
            message.setPayload(new byte[] { 1 }, (byte[])oracle.sql.TypeDescriptor.ANYDATA_TOID.Clone());
            Assert.True(message.isANYDATAPayload());
            Assert.False(message.isSTRUCTPayload());
            message.setPayload(new byte[] { 1 }, (byte[])oracle.sql.TypeDescriptor.XMLTYPE_TOID.Clone());
            Assert.True(message.isXMLTypePayload());
            // XML is not among the forms the object check leaves out.
            Assert.True(message.isSTRUCTPayload());
        }

        [Fact]
        public void AGetterOfAnotherKindRaises193()
        {
            AQMessage message = AQFactory.createAQMessage(AQFactory.createAQMessageProperties());
            // A byte payload is RAW, so each of the three other getters raises 193.
            message.setPayload(new byte[] { 1 });
            Assert.Equal(193, Assert.Throws<java.sql.SQLException>(() => message.getSTRUCTPayload()).getErrorCode());
            Assert.Equal(193, Assert.Throws<java.sql.SQLException>(() => message.getANYDATAPayload()).getErrorCode());
            Assert.Equal(193, Assert.Throws<java.sql.SQLException>(() => message.getXMLTypePayload()).getErrorCode());

            byte[] objectToid = new byte[16];
            // With byte 0 set, the TOID is an object one, and the RAW getter now refuses with the
            // same code and message.
            objectToid[0] = 1;
            message.setPayload(new byte[] { 1 }, objectToid);
            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => message.getRAWPayload());
            Assert.Equal(193, error.getErrorCode());
            Assert.Equal("The payload is not of the requested type", error.getMessage());
        }

        [Fact]
        public void AnXmlPayloadIsRefusedAndNothingStored()
        {
            AQMessage message = AQFactory.createAQMessage(AQFactory.createAQMessageProperties());
            byte[] bytes = { 5 };
            message.setPayload(bytes);
            // The call raises NoClassDefFoundError, and the asserts after it show that the earlier
            // byte payload and its RAW TOID are still in place.
            Assert.Throws<java.lang.NoClassDefFoundError>(() => message.setPayload((object)null));
            Assert.Same(bytes, message.getPayload());
            Assert.True(message.isRAWPayload());
        }

        /// <summary>
        /// An agent from outside the driver, used to make the setters' casts fail.
        /// </summary>
        private sealed class ForeignAgent : AQAgent
        {
        }
    }
}
