/*
 * Checks the write-once, read-once life of a driver SQLXML value. Each test makes a fresh value on
 * a fake channel's connection and drives it through a setter, a setResult kind, free or one of the
 * reading constructors. It then asserts either the SQLException error code or the
 * NoClassDefFoundError message naming the missing class. Order within a test matters: the first
 * write uses the value up, so later calls on the same value fail differently than on a fresh one.
 */
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The SQLXML value of the driver without the database's XML classes (the XML type and the XML parser are not
    /// here): a value made for writing takes its XML once, through a stream, a writer or a result, and a value is
    /// read once; what needs the XML type (holding a database value, converting the written XML, the string forms)
    /// ends in the NoClassDefFoundError the code raises for the missing class.
    /// </summary>
    public class OracleSQLXMLTests
    {
        /// <summary>
        /// Each call takes the connection of a new in-memory channel, so every test starts from an
        /// unwritten value of its own.
        /// </summary>
        private static OracleSQLXML Writable() => new OracleSQLXML(ConnectionStateTests.Channel().Connection);

        [Fact]
        public void AValueIsWrittenOnceThroughAStreamAndHandingItToTheDatabaseNeedsTheXmlType()
        {
            OracleSQLXML xml = Writable();
            // Handing out the stream is what uses up the single write, even before anything is
            // written to it.
            java.io.OutputStream stream = xml.setBinaryStream();
            stream.write(System.Text.Encoding.UTF8.GetBytes("<a/>"));

            Assert.IsType<java.io.ByteArrayOutputStream>(stream);
            // After the stream was given out, a second stream and a string setter both fail with
            // 262, and reading a value made for writing fails with 261.
            Assert.Equal(262, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setBinaryStream()).getErrorCode());
            Assert.Equal(262, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setString("<b/>")).getErrorCode());
            Assert.Equal(261, Assert.ThrowsAny<java.sql.SQLException>(() => xml.getString()).getErrorCode());
            // Handing the written bytes to the database is where the missing XML type surfaces, as
            // an Error rather than an SQLException.
            Assert.Equal("oracle.xdb.XMLType", Assert.Throws<java.lang.NoClassDefFoundError>(() => xml.toOpaque()).Message);
        }

        [Fact]
        public void SetStringUsesUpTheWriteBeforeItNeedsTheXmlType()
        {
            OracleSQLXML xml = Writable();

            // setString fails on the XML type, yet the value already counts as written: the write
            // is marked before the conversion is tried.
            Assert.Equal("oracle.xdb.XMLType", Assert.Throws<java.lang.NoClassDefFoundError>(() => xml.setString("<a/>")).Message);
            Assert.Equal(262, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setCharacterStream()).getErrorCode());
        }

        [Fact]
        public void ResultsOfTheSupportedKindsAreGivenAndAnUnsupportedKindLeavesTheValueWritable()
        {
            OracleSQLXML xml = Writable();

            // Asking for the bare Result interface is refused with 263 without using up the write,
            // which is why the StreamResult request that follows still succeeds.
            Assert.Equal(263, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.Result>.Value)).getErrorCode());
            Assert.IsType<javax.xml.transform.stream.StreamResult>(xml.setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.stream.StreamResult>.Value));
            Assert.Equal(262, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.stream.StreamResult>.Value)).getErrorCode());
            Assert.IsType<javax.xml.transform.stax.StAXResult>(Writable().setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.stax.StAXResult>.Value));
            // The SAX kind needs the parser's serializer class, so even a fresh value fails on
            // that kind.
            Assert.Equal("oracle.xml.parser.v2.XMLSAXSerializer", Assert.Throws<java.lang.NoClassDefFoundError>(() => Writable().setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.sax.SAXResult>.Value)).Message);
        }

        [Fact]
        public void AnEmptyDomResultHoldsNoDocumentToConvert()
        {
            OracleSQLXML xml = Writable();
            javax.xml.transform.dom.DOMResult result = Assert.IsType<javax.xml.transform.dom.DOMResult>(xml.setResult(ikvm.@internal.ClassLiteral<javax.xml.transform.dom.DOMResult>.Value));

            Assert.Null(result.getNode());
            // With a DOM result chosen, toOpaque reaches for the parser's document class first, so
            // the class it names differs from the stream case.
            Assert.Equal("oracle.xml.parser.v2.XMLDocument", Assert.Throws<java.lang.NoClassDefFoundError>(() => xml.toOpaque()).Message);
        }

        [Fact]
        public void NothingIsThereToHandOverBeforeAWriteOrAfterFree()
        {
            OracleSQLXML xml = Writable();
            // Both before any write and after free, toOpaque has nothing to convert and reports
            // 260 instead of reaching for the XML type.
            Assert.Equal(260, Assert.ThrowsAny<java.sql.SQLException>(() => xml.toOpaque()).getErrorCode());

            xml.free();

            Assert.Equal(260, Assert.ThrowsAny<java.sql.SQLException>(() => xml.toOpaque()).getErrorCode());
            Assert.Equal(262, Assert.ThrowsAny<java.sql.SQLException>(() => xml.setString("<a/>")).getErrorCode());
            Assert.Equal(261, Assert.ThrowsAny<java.sql.SQLException>(() => xml.getSource(ikvm.@internal.ClassLiteral<javax.xml.transform.stream.StreamSource>.Value)).getErrorCode());
            Assert.Equal(261, Assert.ThrowsAny<java.sql.SQLException>(() => xml.getBinaryStream()).getErrorCode());
        }

        [Fact]
        public void AValueOfTheDatabaseNeedsTheXmlTypeToBeMade()
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;

            // Every constructor taking a database value needs the XML type at once, so
            // construction itself fails whatever the argument holds.
            Assert.Equal("oracle.xdb.XMLType", Assert.Throws<java.lang.NoClassDefFoundError>(() => new OracleSQLXML(connection, new java.io.ByteArrayInputStream(new byte[0]))).Message);
            Assert.Equal("oracle.xdb.XMLType", Assert.Throws<java.lang.NoClassDefFoundError>(() => new OracleSQLXML(connection, (object)"x")).Message);
            Assert.Equal("oracle.xdb.XMLType", Assert.Throws<java.lang.NoClassDefFoundError>(() => new OracleSQLXML(connection, new oracle.sql.OPAQUE(null, new byte[] { 1 }, connection))).Message);
        }
    }
}
