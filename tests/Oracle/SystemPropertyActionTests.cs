using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>SystemPropertyAction: reads a system property into its first argument, or the default when it is not set.</summary>
    public class SystemPropertyActionTests
    {
        [Fact]
        public void GivesThePropertyOrTheDefaultThroughItsArguments()
        {
            string[] args = new string[1];

            Assert.Null(new SystemPropertyAction(args, "misc.test.unset", "fallback").run());
            Assert.Equal("fallback", args[0]);
            java.lang.System.setProperty("misc.test.set", "value");
            new SystemPropertyAction(args, "misc.test.set", "fallback").run();
            Assert.Equal("value", args[0]);
        }
    }
}
