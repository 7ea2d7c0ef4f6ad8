using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The OCI (T2C) driver: an oci URL reaches T2CDriverExtension, whose connection loads the native client library
    /// at logon (NativeLibraryLoader). The library is not installed here, so the attempt ends with the load's
    /// UnsatisfiedLinkError, which is not an SQLException and passes DriverManager unchanged.
    /// </summary>
    public class T2CDriverExtensionTests
    {
        [Fact]
        public void AnOciUrlEndsAtTheLoadOfTheNativeLibrary()
        {
            java.lang.Class.forName("oracle.jdbc.driver.OracleDriver");

            java.lang.UnsatisfiedLinkError e = Assert.Throws<java.lang.UnsatisfiedLinkError>(() => java.sql.DriverManager.getConnection("jdbc:oracle:oci:@orcl", "scott", "tiger"));

            Assert.Equal("no ocijdbc11 in java.library.path", e.getMessage());
        }
    }
}
