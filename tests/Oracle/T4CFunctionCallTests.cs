using System;
using System.Text;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Function calls to the server (T4CTTIfun.doRPC) as the version call (T4C7Oversion) and the common calls
    /// (T4C7Ocommoncall: commit, rollback, logoff) make them: the request written (TTIFUN 03, the function's code,
    /// the call's sequence number, the function's fields), the reply read from bytes the test sets up (return
    /// parameters 08, the closing status 04 with the server's return code), and the server's errors.
    /// </summary>
    public class T4CFunctionCallTests
    {
        private static string Hex(string text)
        {
            return Convert.ToHexString(Encoding.ASCII.GetBytes(text));
        }

        [Theory]
        [InlineData("040B200200", 0x0B200200L, (short)11202)]
        [InlineData("0421000000", 0x21000000L, (short)-32536)] // 33 * 1000 wraps in the short
        public void VersionCallSendsItsFieldsAndReadsTheVersionTextAndNumber(string number, long asIs, short packed)
        {
            // RPA: text length 10, the text (CLR), the number (UB4); then the status, 0
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("08" + "010A" + "0A" + Hex("11.2.0.2.0") + number + "04" + "00"));
            T4C7Oversion version = new T4C7Oversion(channel.Connection);

            version.doOVERSION();

            // TTIFUN, function 59, call 1, then: pointer set, buffer length 256 (SWORD), two pointers set
            Assert.Equal("03" + "3B" + "01" + "01" + "020100" + "01" + "01", channel.TakeSent());
            Assert.Equal("11.2.0.2.0", Encoding.ASCII.GetString(version.getVersion()));
            Assert.Equal(asIs, version.getVersionNumberasIs());
            Assert.Equal(packed, version.getVersionNumber());
        }

        [Fact]
        public void VersionReplyWithoutTextRaisesError438()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("08" + "00" + "00" + "04" + "00"));

            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => new T4C7Oversion(channel.Connection).doOVERSION());
            Assert.Equal(438, error.getErrorCode());
        }

        [Fact]
        public void CommitRollbackAndLogoffSendTheirCodesWithTheNextSequenceNumber()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("0400" + "0400" + "0400"));
            T4C7Ocommoncall call = new T4C7Ocommoncall(channel.Connection);

            call.doOCOMMIT();
            call.doOROLLBACK();
            call.doOLOGOFF();

            Assert.Equal("030E01" + "030F02" + "030903", channel.TakeSent());
        }

        [Fact]
        public void ServerError2089PassesOtherErrorsRaiseTheServersNumberAndText()
        {
            const string text = "ORA-00942: table or view does not exist";
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex(
                "04" + "020829" + "00"                                  // 2089, no text
                + "04" + "0203AE" + "0127" + "27" + Hex(text)             // 942 with its text (UB2 length, CHR)
                + "04" + "0203AE" + "00"));                              // 942 without text
            T4C7Ocommoncall call = new T4C7Ocommoncall(channel.Connection);

            call.doOCOMMIT();
            OracleSQLException withText = Assert.Throws<OracleSQLException>(() => call.doOCOMMIT());
            Assert.Equal(942, withText.getErrorCode());
            Assert.Equal(text, withText.getMessage());
            Assert.Equal("ORA-00942", Assert.Throws<OracleSQLException>(() => call.doOROLLBACK()).getMessage());
        }

        [Theory]
        [InlineData("63")] // a code that no reply part has
        [InlineData("08")] // return parameters to a call that expects none
        [InlineData("0405")] // a status whose number (UB4) says it has 5 bytes
        public void ReplyPartTheCallCannotReadIsAProtocolViolation(string reply)
        {
            T4C7Ocommoncall call = new T4C7Ocommoncall(new T4CTestChannel(T4CTestChannel.Hex(reply)).Connection);

            Assert.Equal(401, Assert.Throws<java.sql.SQLException>(() => call.doOCOMMIT()).getErrorCode());
        }

        [Fact]
        public void ReplyThatEndsEarlyRaisesTheIOErrorOnTheConnection()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("08" + "010A" + "0A" + Hex("11.2")));

            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => channel.Connection.getVersionNumber());
            Assert.Equal(2, error.getErrorCode());
            Assert.IsType<java.io.IOException>(error.InnerException);
        }
    }
}
