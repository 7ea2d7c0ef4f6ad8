// Stand-in for java.sql.Blob (Java class library, as IKVM maps it): an SQL BLOB value. Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Blob
    {
        /// <summary>A stream that writes the BLOB's bytes from the 1-based position pos on.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.io.OutputStream setBinaryStream(long pos);
    }
}
