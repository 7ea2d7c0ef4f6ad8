using System;
using System.Linq;
using javax.management;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The driver's diagnosability MBean, as a JMX client sees it through the process's MBean server: its management
    /// interface (LoggingEnabled, and the operations stateManageable and statisticsProvider) with the driver's
    /// descriptions, and the attribute that switches the driver's logging.
    /// </summary>
    public class DiagnosabilityMBeanTests
    {
        /// <summary>
        /// Each call registers a new bean under a name made unique by a fresh GUID. Tests share the
        /// one platform MBean server, so this name never clashes with another test's bean or with
        /// the driver's own. The registrations are left in place.
        /// </summary>
        private static (MBeanServer, ObjectName) Registered()
        {
            MBeanServer server = java.lang.management.ManagementFactory.getPlatformMBeanServer();
            ObjectName name = new ObjectName("test.oracle.jdbc:type=diagnosability,name=" + Guid.NewGuid().ToString("N"));
            server.registerMBean(new OracleDiagnosabilityMBean(), name);
            return (server, name);
        }

        [Fact]
        public void TheDriverRegistersTheMBeanWhichDescribesItselfWithTheDriversMessages()
        {
            // Loading the driver class registers its bean under the fixed name looked up below.
            // Without it, getMBeanInfo finds no such name.
            java.lang.Class.forName("oracle.jdbc.driver.OracleDriver");
            MBeanServer server = java.lang.management.ManagementFactory.getPlatformMBeanServer();

            MBeanInfo info = server.getMBeanInfo(new ObjectName("oracle.jdbc:type=diagnosability,name=oraclejdbc"));

            Assert.Equal("oracle.jdbc.driver.OracleDiagnosabilityMBean", info.getClassName());
            Assert.Equal(DatabaseError.findMessage("DiagnosabilityMBeanDescription", null), info.getDescription());
            MBeanAttributeInfo attribute = Assert.Single(info.getAttributes());
            Assert.Equal("LoggingEnabled", attribute.getName());
            Assert.Equal("boolean", attribute.getType());
            Assert.True(attribute.isReadable() && attribute.isWritable());
            Assert.Equal(DatabaseError.findMessage("DiagnosabilityMBeanLoggingEnabledDescription", null), attribute.getDescription());
            // Sorted, because the test does not assert the order in which the interface lists its
            // operations.
            Assert.Equal(new[] { "stateManageable", "statisticsProvider" }, info.getOperations().Select(o => o.getName()).OrderBy(n => n));
            // The constructor is not public, so the interface lists none.
            Assert.Empty(info.getConstructors());
        }

        [Fact]
        public void LoggingEnabledSwitchesTheDriversLoggingAndTheOperationsAnswerFalse()
        {
            (MBeanServer server, ObjectName name) = Registered();
            // Logging is process-wide state. Saving it here and restoring it in finally keeps a
            // failed assertion from leaving logging switched for other tests.
            bool before = OracleLog.isEnabled();
            try
            {
                server.setAttribute(name, new javax.management.Attribute("LoggingEnabled", true));
                Assert.True(OracleLog.isEnabled());
                Assert.Equal(true, server.getAttribute(name, "LoggingEnabled"));
                server.setAttribute(name, new javax.management.Attribute("LoggingEnabled", false));
                Assert.False(OracleLog.isEnabled());
            }
            finally
            {
                OracleLog.setTrace(before);
            }
            // The operations are invoked on a bean directly, not through the server. Both answer
            // false when given no parameters or signature.
            OracleDiagnosabilityMBean bean = new OracleDiagnosabilityMBean();
            Assert.Equal(false, bean.invoke("stateManageable", null, null));
            Assert.Equal(false, bean.invoke("statisticsProvider", null, null));
        }

        [Theory]
        [InlineData("LoggingEnabled", "DiagnosabilityMBeanLoggingEnabledDescription")]
        [InlineData("stateManageable", "DiagnosabilityMBeanStateManageableDescription")]
        [InlineData("statisticsProvider", "DiagnosabilityMBeanStatisticsProviderDescription")]
        [InlineData("Other", null)]
        public void AttributeDescriptionsGoByExactNameAndAnyOtherKeepsItsOwn(string attribute, string key)
        {
            OracleDiagnosabilityMBean bean = new OracleDiagnosabilityMBean();

            // The info brings its own description, "its own". Only the three exact names shown get
            // a driver message instead.
            string description = bean.getDescription(new MBeanAttributeInfo(attribute, "boolean", "its own", true, false, false));

            Assert.Equal(key == null ? "its own" : DatabaseError.findMessage(key, null), description);
            // Any constructor info, whatever its name, gets the single driver message for the
            // constructor.
            Assert.Equal(DatabaseError.findMessage("DiagnosabilityMBeanConstructor()", null), bean.getDescription(new MBeanConstructorInfo("c", "its own", null)));
        }
    }
}
