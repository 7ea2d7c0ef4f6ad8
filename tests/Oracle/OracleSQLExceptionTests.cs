using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>OracleSQLException: an SQLException with its reason, SQLState and vendor code, and message parameters.</summary>
    public class OracleSQLExceptionTests
    {
        [Fact]
        public void ConstructorsReportReasonStateAndCode()
        {
            OracleSQLException full = new OracleSQLException("Invalid column index", "07009", 3, new object[] { "x" });
            Assert.Equal("Invalid column index", full.getMessage());
            Assert.Equal("07009", full.getSQLState());
            Assert.Equal(3, full.getErrorCode());
            Assert.IsAssignableFrom<java.sql.SQLException>(full);

            OracleSQLException reasonOnly = new OracleSQLException("reason");
            Assert.Equal("reason", reasonOnly.getMessage());
            Assert.Null(reasonOnly.getSQLState());
            Assert.Equal(0, reasonOnly.getErrorCode());
            Assert.Equal("S1000", new OracleSQLException("r", "S1000").getSQLState());
            Assert.Null(new OracleSQLException().getMessage());
        }

        [Fact]
        public void MissingParametersReadAsOneEmptyArray()
        {
            OracleSQLException exception = new OracleSQLException("r", "s", 1);

            object[] parameters = exception.getParameters();
            Assert.Empty(parameters);
            Assert.Same(parameters, exception.getParameters());
            Assert.Equal(0, exception.getNumParameters());

            exception.setParameters(new object[] { 1, "two" });
            Assert.Equal(2, exception.getNumParameters());
            exception.setParameters(null);
            Assert.Empty(exception.getParameters());
        }
    }
}
