using System;
using System.IO;
using oracle.jdbc.driver;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// A thin connection over an in-memory channel: the server's side is the bytes the test sets up (read by the
    /// connection) and a stream that collects what the connection sends.
    /// </summary>
    internal sealed class T4CTestChannel
    {
        public readonly MemoryStream Sent = new MemoryStream();

        public readonly T4CConnection Connection;

        public T4CTestChannel(params byte[] reply)
        {
            Connection = new T4CConnection(new MemoryStream(reply), Sent);
        }

        /// <summary>The hex of what the connection sent since the last call, which clears it.</summary>
        public string TakeSent()
        {
            string hex = Convert.ToHexString(Sent.ToArray());
            Sent.SetLength(0);
            return hex;
        }

        /// <summary>
        /// A server's reply to the protocol negotiation, protocol version 6, character set 873 (AL32UTF8),
        /// national character set 2000 (AL16UTF16), whose compile-time capabilities give the TTC version.
        /// </summary>
        public static byte[] NegotiationReply(byte ttcVersion)
        {
            return Hex(
                "01" + "06" + "00" + "53525600"      // TTIPRO, protocol 6, a byte, "SRV" and its 0
                + "020369" + "01" + "0101"           // character set 873 (UB2 universal), flags, 1 element (UB2)
                + "0000000000"                       // the element's 5 bytes
                + "0010"                             // the FDO's length, 16 (UB2 native)
                + "00000000000203" + "00000000000000" + "07D0" // FDO: [5]=2, [6]=3, so [14..15] = 2000
                + "08" + "00000000000000" + ttcVersion.ToString("X2")  // 8 compile-time capabilities
                + "06" + "010203040506");            // 6 runtime capabilities
        }

        public static byte[] Hex(string hex)
        {
            return Convert.FromHexString(hex);
        }
    }
}
