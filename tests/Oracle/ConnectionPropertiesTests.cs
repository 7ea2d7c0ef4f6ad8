/*
 * Builds each connection from an in-memory test channel and calls readConnectionProperties
 * directly, so the URL and properties are parsed with no round trip. One helper turns alternating
 * keys and values into java.util.Properties, and another reads them against a URL. The tests check
 * the parsed URL parts, that the user and password properties win over the URL, the
 * system-property fallback, which numbers are rejected, and that getProperties lists the
 * properties back from the connection's fields.
 */
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// What a physical connection reads when it connects (PhysicalConnection.readConnectionProperties): the URL's
    /// parts, the "user" and "password" properties and the connection properties, each from the properties given or
    /// else the system properties, with their defaults and their checks; and getProperties, which lists the
    /// properties back by the fields that keep them.
    /// </summary>
    public class ConnectionPropertiesTests
    {
        /// <summary>
        /// Takes keys and values in alternating pairs, so the argument count must be even; a
        /// trailing key without a value makes keysAndValues[i + 1] go past the end.
        /// </summary>
        private static java.util.Properties Properties(params string[] keysAndValues)
        {
            java.util.Properties properties = new java.util.Properties();
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                properties.setProperty(keysAndValues[i], keysAndValues[i + 1]);
            }
            return properties;
        }

        private static T4CConnection Read(string url, java.util.Properties properties)
        {
            // A fresh channel per call keeps tests from sharing connection state; only the system
            // properties are shared.
            T4CConnection connection = new T4CTestChannel().Connection;
            connection.readConnectionProperties(url, properties);
            return connection;
        }

        [Fact]
        public void TheUrlAndThePropertiesAreReadWithTheirDefaults()
        {
            T4CConnection connection = Read("jdbc:oracle:thin:@//db1:1521/XE", Properties("user", "scott", "password", "tiger", "defaultRowPrefetch", "25"));

            // After the "@" the URL becomes the database ("//db1:1521/XE"), and the part between
            // "jdbc:oracle:" and the next ":" becomes the protocol ("thin").
            Assert.Equal("jdbc:oracle:thin:@//db1:1521/XE", connection.url);
            Assert.Equal("thin", connection.protocol);
            Assert.Equal("//db1:1521/XE", connection.database);
            Assert.Equal("scott", connection.getUserName());
            Assert.Equal("tiger", connection.password);
            Assert.Equal(25, connection.getDefaultRowPrefetch());
            Assert.Equal(1, connection.getDefaultExecuteBatch());
            Assert.True(connection.getAutoCommit());
            Assert.True(connection.processEscapes);
            Assert.True(connection.getTimestamptzInGmt());
            Assert.False(connection.mapDateToTimestamp);
        }

        [Fact]
        public void TheUrlsUserAndPasswordGiveWayToTheProperties()
        {
            // "scott/tiger" before the "@" gives the user and password, and the rest
            // ("db1:1521:XE") is the database.
            T4CConnection fromUrl = Read("jdbc:oracle:thin:scott/tiger@db1:1521:XE", Properties());
            T4CConnection overridden = Read("jdbc:oracle:thin:scott/tiger@db1:1521:XE", Properties("user", "admin"));

            Assert.Equal(("scott", "tiger", "db1:1521:XE"), (fromUrl.getUserName(), fromUrl.password, fromUrl.database));
            // Only "user" is set, so the password still comes from the URL.
            Assert.Equal(("admin", "tiger"), (overridden.getUserName(), overridden.password));
        }

        [Fact]
        public void ASystemPropertyServesWhenThePropertiesDoNotSetIt()
        {
            // The property is process-wide; the finally block sets it back to "false" rather than
            // removing it, and later tests in the same process see that value.
            java.lang.System.setProperty("remarksReporting", "true");
            try
            {
                Assert.True(Read("jdbc:oracle:thin:@db1:1521:XE", Properties()).getRemarksReporting());
                Assert.False(Read("jdbc:oracle:thin:@db1:1521:XE", Properties("remarksReporting", "false")).getRemarksReporting());
            }
            finally
            {
                java.lang.System.setProperty("remarksReporting", "false");
            }
        }

        /// <summary>
        /// "ten" is not a number and "99999999999" is too big for an int, so both raise 190, naming
        /// the key in quotes. Prefetch 0 raises 20 and batch -1 raises 42.
        /// </summary>
        [Theory]
        [InlineData("defaultRowPrefetch", "ten", 190)]
        [InlineData("oracle.jdbc.implicitStatementCacheSize", "99999999999", 190)]
        [InlineData("defaultRowPrefetch", "0", 20)]
        [InlineData("defaultExecuteBatch", "-1", 42)]
        public void ANumberThatIsNoneOrOutOfRangeRaisesItsError(string key, string value, int errorCode)
        {
            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => Read("jdbc:oracle:thin:@db1:1521:XE", Properties(key, value)));

            Assert.Equal(errorCode, error.getErrorCode());
            if (errorCode == 190)
            {
                Assert.Contains("'" + key + "'", error.getMessage());
            }
        }

        [Fact]
        public void GetPropertiesListsThePropertiesByTheirKeysButNotThePassword()
        {
            T4CConnection connection = Read("jdbc:oracle:thin:@db1:1521:XE", Properties("user", "scott", "password", "tiger", "autoCommit", "false", "defaultRowPrefetch", "25"));

            java.util.Properties properties = connection.getProperties();

            Assert.Equal("scott", properties.getProperty("user"));
            Assert.Equal("false", properties.getProperty("autoCommit"));
            Assert.Equal("25", properties.getProperty("defaultRowPrefetch"));
            // The database comes from the URL part, and processEscapes shows its default "true"
            // although it was never given.
            Assert.Equal("db1:1521:XE", properties.getProperty("database"));
            Assert.Equal("true", properties.getProperty("processEscapes"));
            Assert.Null(properties.getProperty("password"));
        }
    }
}
