using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The driver as the plug-in reaches it: loaded by name it registers with java.sql.DriverManager, which hands it a
    /// jdbc:oracle:thin URL; it makes the thin connection, which opens its line to the URL's host and port. No server
    /// answers here: a listener that accepts and hangs up shows the line reached the port, and a port where nothing
    /// listens gives the I/O error. Then which URLs the driver takes.
    /// </summary>
    public class OracleDriverTests
    {
        /// <summary>A port of this machine where nothing listens (a listener's port, closed again).</summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs connect against a listener on a free port that accepts one line and hangs up; gives the error and whether the line came.</summary>
        internal static (java.sql.SQLException, bool) ConnectToAListenerThatHangsUp(System.Func<int, object> connect)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task<bool> server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    return client.Connected;
                }
            });
            try
            {
                java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => connect(port));
                return (error, server.Wait(10000) && server.Result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void DriverManagerGivesTheThinUrlToTheDriverWhoseConnectionOpensTheLineToItsHostAndPort()
        {
            java.lang.Class.forName("oracle.jdbc.driver.OracleDriver");

            (java.sql.SQLException error, bool accepted) = ConnectToAListenerThatHangsUp(port => java.sql.DriverManager.getConnection("jdbc:oracle:thin:@localhost:" + port + ":XE", "scott", "tiger"));

            Assert.True(accepted);
            // The line ends before the server's answer to the protocol negotiation: the I/O error.
            Assert.Equal(2, error.getErrorCode());
        }

        [Fact]
        public void NothingListeningAtTheUrlsPortRaisesTheIOErrorWithTheSocketsMessage()
        {
            java.lang.Class.forName("oracle.jdbc.driver.OracleDriver");
            int port = FreePort();

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => java.sql.DriverManager.getConnection("jdbc:oracle:thin:@//localhost:" + port + "/XE", "scott", "tiger"));

            Assert.Equal(2, error.getErrorCode());
            Assert.Equal("08000", error.getSQLState());
            java.io.IOException cause = Assert.IsType<java.io.IOException>(error.InnerException);
            Assert.Equal("I/O error: " + cause.getMessage(), error.getMessage());
            Assert.Contains(port.ToString(), cause.getMessage());
        }

        [Theory]
        [InlineData("jdbc:oracle:thin:@localhost:1521:XE", true)]
        [InlineData("JDBC:Oracle:THIN:scott/tiger@//db1/sales", true)]
        [InlineData("jdbc:oracle:oci:@orcl", true)]
        [InlineData("jdbc:oracle:oci8@orcl", true)]
        [InlineData("jdbc:oracle:kprb:", false)]
        [InlineData("jdbc:oracle:", false)]
        [InlineData("jdbc:sqlite:plan.db", false)]
        [InlineData(null, false)]
        public void TheDriverTakesTheThinAndOciUrlsOnly(string url, bool accepted)
        {
            Assert.Equal(accepted, new OracleDriver().acceptsURL(url));
        }

        [Fact]
        public void ConnectGivesNullForAnotherDriversUrlAndRaises67ForNoUrl()
        {
            OracleDriver driver = new OracleDriver();

            Assert.Null(driver.connect("jdbc:sqlite:plan.db", new java.util.Properties()));
            Assert.Equal(67, Assert.ThrowsAny<java.sql.SQLException>(() => driver.connect(null, new java.util.Properties())).getErrorCode());
        }
    }
}
