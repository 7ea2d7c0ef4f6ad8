using oracle.sql.converter;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The character converter support: the archive lookup (no archive is shipped), the mapping ranges a converter
    /// records, and the i18n pieces whose library is absent.
    /// </summary>
    public class ConverterTests
    {
        // A converter with no mappings of its own, to run the base class's range bookkeeping.
        private sealed class NoMappings : CharacterConverterJDBC
        {
            public override void buildUnicodeToOracleMapping() { }
            public override string toUnicodeString(byte[] bytes, int offset, int len) => null;
            public override string toUnicodeStringWithReplacement(byte[] bytes, int offset, int len) => null;
            public override int toUnicodeChars(byte[] bytes, int offset, char[] unicodes, int start, int len) => 0;
            public override byte[] toOracleString(string str) => null;
            public override byte[] toOracleStringWithReplacement(string str) => null;
            public override void extractCodepoints(java.util.Vector vuni) { }
            public override void extractExtraMappings(java.util.Vector vExtraUniCode) { }
            public override bool hasExtraMappings() => false;
            public override char getOraChar1ByteRep() => '\0';
            public override char getOraChar2ByteRep() => '\0';
            public override int getUCS2CharRep() => 0;
        }

        [Fact]
        public void AnIdWithoutAnArchiveEntryHasNoConverter()
        {
            // 0x1f is looked up as converter_xcharset/lx2001f.glb, which the driver does not ship; null is not cached.
            Assert.Null(CharacterConverterJDBC.getInstance(0x1f));
            Assert.Null(CharacterConverterJDBC.getInstance(0x1f));
            Assert.Null(new ConverterArchive().readObj("converter_xcharset/lx2001f.glb"));
        }

        [Fact]
        public void MappingsRecordTheRangeOfTheByteAfterEachPrefix()
        {
            java.util.Hashtable h1 = new java.util.Hashtable(), h2 = new java.util.Hashtable();
            NoMappings converter = new NoMappings();

            converter.storeMappingRange(unchecked((int)0xD8A1B2C3), h1, h2);
            converter.storeMappingRange(unchecked((int)0xD8A5B0C1), h1, h2);
            converter.storeMappingRange(0x00A1B2C7, h1, h2);

            // Only mappings whose top six bits are 54 (0xD8 >> 2) record the first two levels.
            Assert.Equal(new[] { '\u00A1', '\u00A5' }, (char[])h1.get(java.lang.Integer.valueOf(0xD8)));
            Assert.Equal(new[] { '\u00B2', '\u00B2' }, (char[])h1.get(java.lang.Integer.valueOf(0xD8A1)));
            Assert.Equal(new[] { '\u00C3', '\u00C3' }, (char[])h2.get(java.lang.Integer.valueOf(0xD8A1B2)));
            Assert.Equal(new[] { '\u00C7', '\u00C7' }, (char[])h2.get(java.lang.Integer.valueOf(0xA1B2)));
            Assert.Null(h1.get(java.lang.Integer.valueOf(0)));
        }

        [Fact]
        public void TheI18nPiecesFailWithoutTheirLibrary()
        {
            Assert.Equal("oracle.i18n.text.OraBoot", Assert.Throws<java.lang.NoClassDefFoundError>(() => new Orai18nCharacterSetMetaData()).getMessage());
            Assert.Throws<java.lang.NoClassDefFoundError>(() => new I18CharacterConvertersWrapper(null).getOracleId());

            java.lang.System.setProperty("oracle.test.converter.property", "set");
            Assert.Equal("set", new SystemPropertyAction("oracle.test.converter.property").run());
            Assert.Null(new SystemPropertyAction("oracle.test.converter.unset").run());
        }
    }
}
