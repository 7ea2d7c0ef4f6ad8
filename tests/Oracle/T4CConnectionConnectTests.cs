using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The thin connection's side of connecting: the line opened to the host and port of the URL, the session's
    /// messages run on it (protocol negotiation, version call) up to the logon that the driver's messages cannot make,
    /// and the forms of the URL's address.
    /// </summary>
    public class T4CConnectionConnectTests
    {
        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            stream.ReadExactly(bytes, 0, count);
            return bytes;
        }

        [Fact]
        public void ConnectRunsTheNegotiationAndVersionOnTheLineThenStopsAtTheLogon()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task<string> server = Task.Run(() =>
            {
                using TcpClient client = listener.AcceptTcpClient();
                client.ReceiveTimeout = 10000;
                NetworkStream stream = client.GetStream();
                string received = Convert.ToHexString(ReadExactly(stream, 23));
                stream.Write(T4CTestChannel.NegotiationReply(6));
                received += Convert.ToHexString(ReadExactly(stream, 9));
                stream.Write(T4CTestChannel.Hex("08" + "010A" + "0A" + Convert.ToHexString(Encoding.ASCII.GetBytes("11.2.0.2.0")) + "040B200200" + "0400"));
                // The connection closes the line when its logon fails: the read ends.
                return received + (stream.Read(new byte[1], 0, 1) == 0 ? " closed" : " open");
            });
            try
            {
                java.util.Properties info = new java.util.Properties();
                info.setProperty("user", "scott");
                info.setProperty("password", "tiger");

                java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => new T4CConnection("jdbc:oracle:thin:@//localhost:" + port + "/XE", info, null));

                Assert.Equal(23, error.getErrorCode());
                Assert.True(server.Wait(10000));
                // TTIPRO with the versions 6..0 and "Java_TTC-8.2.0"; then the version call (function 59, call 1)
                Assert.Equal("01" + "06050403020100" + Convert.ToHexString(Encoding.ASCII.GetBytes("Java_TTC-8.2.0")) + "00"
                    + "033B01" + "01" + "020100" + "01" + "01" + " closed", server.Result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void UrlWithoutHostAndPortRaisesError67()
        {
            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => new T4CConnection("jdbc:oracle:thin:@localhost:XE", new java.util.Properties(), null));

            Assert.Equal(67, error.getErrorCode());
        }

        [Theory]
        [InlineData("db1:1522:ORCL", "db1", 1522)]
        [InlineData("//db1:1523/sales.example", "db1", 1523)]
        [InlineData("//db1/sales", "db1", 1521)]
        [InlineData("[::1]:1524:ORCL", "::1", 1524)]
        [InlineData("db1", null, 0)]            // host:port:SID needs its port
        [InlineData("db1:port:ORCL", null, 0)]
        [InlineData("db1:70000:ORCL", null, 0)]
        [InlineData("//db1:1521:XE", null, 0)]   // the // form has no SID
        [InlineData(null, null, 0)]
        public void AddressOfTheDatabaseForms(string database, string host, int port)
        {
            string parsedHost;
            int parsedPort;

            bool parsed = T4CConnection.parseAddress(database, out parsedHost, out parsedPort);

            Assert.Equal(host != null, parsed);
            if (parsed)
            {
                Assert.Equal(host, parsedHost);
                Assert.Equal(port, parsedPort);
            }
        }
    }
}
