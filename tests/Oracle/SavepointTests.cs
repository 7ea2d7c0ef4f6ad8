using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// OracleSavepoint: an unnamed savepoint takes the next shared id and has no name; a named one keeps its name
    /// (checked as an object name) and has no id. Asking either for what it lacks is an error.
    /// </summary>
    public class SavepointTests
    {
        [Fact]
        public void UnnamedSavepointsTakeConsecutiveIdsAndHaveNoName()
        {
            OracleSavepoint first = new OracleSavepoint();
            OracleSavepoint second = new OracleSavepoint();

            Assert.Equal(first.getSavepointId() + 1, second.getSavepointId());
            Assert.Equal(OracleSavepoint.UNNAMED_SAVEPOINT_TYPE, second.getType());
            Assert.Equal(119, Assert.Throws<java.sql.SQLException>(() => second.getSavepointName()).getErrorCode());
        }

        [Fact]
        public void IdsWrapToZeroAfterTheLargest()
        {
            System.Reflection.FieldInfo seed = typeof(OracleSavepoint).GetField("s_seedId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            seed.SetValue(null, 2147483645);

            Assert.Equal(0, new OracleSavepoint().getSavepointId());
            Assert.Equal(1, new OracleSavepoint().getSavepointId());
        }

        [Fact]
        public void NamedSavepointsKeepTheirNameAndHaveNoId()
        {
            OracleSavepoint named = new OracleSavepoint("BEFORE_UPDATE");

            Assert.Equal("BEFORE_UPDATE", named.getSavepointName());
            Assert.Equal(OracleSavepoint.NAMED_SAVEPOINT_TYPE, named.getType());
            Assert.Equal(118, Assert.Throws<java.sql.SQLException>(() => named.getSavepointId()).getErrorCode());
            // A null or empty name is not checked: the savepoint is named, without a name.
            Assert.Null(new OracleSavepoint((string)null).getSavepointName());
            Assert.Equal("", new OracleSavepoint("").getSavepointName());
        }

        [Fact]
        public void ANameThatIsNoObjectNameIsRefused()
        {
            Assert.Equal(68, Assert.Throws<java.sql.SQLException>(() => new OracleSavepoint("1ST")).getErrorCode());
        }

        [Theory]
        [InlineData("SP1", true)]
        [InlineData("sp_1$#", true)]
        [InlineData("\"any text, even spaces\"", true)]
        [InlineData("1SP", false)]
        [InlineData("_SP", false)]
        [InlineData("SP-1", false)]
        [InlineData("SP 1", false)]
        [InlineData("\"\"", false)]
        [InlineData("\"A\"B\"", false)]
        [InlineData("\"OPEN", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void ObjectNamesFollowTheIdentifierRules(string name, bool valid)
        {
            Assert.Equal(valid, OracleSql.isValidObjectName(name));
        }
    }
}
