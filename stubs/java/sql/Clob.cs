// Stand-in for java.sql.Clob (Java class library, as IKVM maps it): an SQL CLOB value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Clob
    {
        /// <summary>A reader of the CLOB's characters from the first on.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.Reader getCharacterStream();

        /// <summary>A stream that writes the CLOB's characters, one ASCII byte each, from the 1-based position pos on.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.OutputStream setAsciiStream(long pos);

        /// <summary>A writer of the CLOB's characters from the 1-based position pos on.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.Writer setCharacterStream(long pos);
    }
}
