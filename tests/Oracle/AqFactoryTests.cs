/*
 * Checks that AQFactory returns the driver's own implementation types and how a message is tied to
 * its properties. One test builds properties, a message over them and an agent, and shows the
 * message holds that very properties object, so a sender set afterward shows up in the message's
 * text. The other shows that createAQMessage refuses any other implementation through a cast and
 * accepts null, which leaves the message without properties.
 */
using System.Reflection;
using oracle.jdbc.aq;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// AQFactory: the public way to make messages, message properties and agents.
    /// </summary>
    public class AqFactoryTests
    {
        [Fact]
        public void MakesTheDriversMessagesPropertiesAndAgents()
        {
            AQMessageProperties properties = AQFactory.createAQMessageProperties();
            AQMessage message = AQFactory.createAQMessage(properties);
            AQAgent agent = AQFactory.createAQAgent();
            Assert.IsType<AQMessagePropertiesI>(properties);
            Assert.IsType<AQMessageI>(message);
            Assert.IsType<AQAgentI>(agent);

            // The message shares the properties: a later change shows through it.
            Assert.Same(properties, message.getMessageProperties());
            properties.setSender(agent);
            Assert.Contains("Sender                  : (" + agent.ToString() + ")", message.toString());
            Assert.Null(message.getPayload());
            Assert.Null(message.getPayloadTOID());
        }

        [Fact]
        public void AMessageTakesOnlyTheDriversPropertiesOrNone()
        {
            // The proxy implements the interface but is not AQMessagePropertiesI. Unanswered
            // throws NotSupportedException on any call, so getting InvalidCastException shows the
            // cast fails before any property is read.
            AQMessageProperties foreign = DispatchProxy.Create<AQMessageProperties, Unanswered>();
            Assert.Throws<System.InvalidCastException>(() => AQFactory.createAQMessage(foreign));

            AQMessage message = AQFactory.createAQMessage(null);
            Assert.Null(message.getMessageProperties());
            Assert.Equal("Message Properties={null} ", message.toString());
        }

        public class Unanswered : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                throw new System.NotSupportedException(targetMethod.Name);
            }
        }
    }
}
