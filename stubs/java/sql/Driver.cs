// Stand-in for java.sql.Driver (Java class library, as IKVM maps it): a JDBC driver, which registers itself with
// DriverManager when its class is loaded (java.lang.Class.forName).
namespace java.sql
{
    public partial interface Driver
    {
        /// <summary>Whether the driver opens connections for this JDBC URL.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool acceptsURL(string url);

        /// <summary>Opens a connection; info holds "user" and "password". Null when the URL is not the driver's.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        Connection connect(string url, java.util.Properties info);
    }
}
