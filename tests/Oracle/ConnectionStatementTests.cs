using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The statements a physical connection makes through its driver extension (the thin one here): their kinds and
    /// settings, the connection's list of open statements, running SQL as far as the line goes (the execute call is
    /// not among the driver's messages: error 23), the statement cache (implicit by SQL, explicit by key), and
    /// nativeSQL, which gives the SQL as it is sent (the JDBC escapes processed, N'...' literals converted).
    /// </summary>
    public class ConnectionStatementTests
    {
        [Fact]
        public void StatementsComeFromTheThinExtensionWithTheConnectionsDefaultsAndAreListedUntilClosed()
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.setDefaultRowPrefetch(50);
            connection.setDefaultExecuteBatch(5);

            T4CStatement statement = Assert.IsType<T4CStatement>(connection.createStatement());
            T4CPreparedStatement prepared = Assert.IsType<T4CPreparedStatement>(Unwrap(connection.prepareStatement("SELECT * FROM PROJECT WHERE PROJ_ID = ?")));
            T4CCallableStatement call = Assert.IsType<T4CCallableStatement>(connection.prepareCall("{call P(?)}"));

            Assert.Equal((1, 50), (statement.batch, statement.rowPrefetch));
            Assert.Equal((5, 50), (prepared.batch, prepared.rowPrefetch));
            Assert.True(prepared.isOracleBatchStyle());
            Assert.Same(call, connection.statements);
            Assert.Same(prepared, call.next);
            Assert.Same(statement, prepared.next);
            prepared.close();
            Assert.Same(statement, call.next);
            Assert.Same(call, statement.prev);
            Assert.Equal(9, Assert.ThrowsAny<java.sql.SQLException>(() => prepared.setInt(1, 7)).getErrorCode());
        }

        [Fact]
        public void ExecuteTakesTheSqlAndGoesToTheLineWhereTheExecuteCallIsMissing()
        {
            T4CTestChannel channel = ConnectionStateTests.Channel();
            java.sql.PreparedStatement statement = channel.Connection.prepareStatement("SELECT NAME FROM TASK WHERE ID = ? AND NAME = ? AND D > {d '2024-01-31'}");
            statement.setInt(1, 42);
            statement.setString(2, "x");

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => statement.executeQuery());

            Assert.Equal(23, error.getErrorCode());
            OraclePreparedStatement prepared = Unwrap(statement);
            Assert.Equal("SELECT NAME FROM TASK WHERE ID = ? AND NAME = ? AND D > TO_DATE ('2024-01-31', 'YYYY-MM-DD')", prepared.sqlObject.getSql(true, false));
            Assert.Equal(42, prepared.parameterInt[0][0].intValue());
            Assert.Equal("x", prepared.parameterString[0][1]);
            Assert.Equal("", channel.TakeSent());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void NoSqlRaises104(string sql)
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;

            Assert.Equal(104, Assert.ThrowsAny<java.sql.SQLException>(() => connection.prepareStatement(sql)).getErrorCode());
            Assert.Equal(104, Assert.ThrowsAny<java.sql.SQLException>(() => connection.createStatement().execute(sql)).getErrorCode());
        }

        [Fact]
        public void TheImplicitCacheGivesBackAClosedStatementOfTheSameSqlAndDropsTheLeastRecent()
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.setStatementCacheSize(1);
            connection.setImplicitCachingEnabled(true);
            OraclePreparedStatement first = Unwrap(connection.prepareStatement("SELECT 1 FROM DUAL"));
            OraclePreparedStatement second = Unwrap(connection.prepareStatement("SELECT 2 FROM DUAL"));

            first.close();
            OraclePreparedStatement again = Unwrap(connection.prepareStatement("SELECT 1 FROM DUAL"));
            again.close();
            second.close();

            Assert.Same(first, again);
            // The cache holds one: caching the second closed the first for good.
            Assert.True(((OracleStatement)first).closed);
            Assert.Equal(OracleStatement.NOT_CACHED, ((OracleStatement)first).cacheState);
            Assert.Equal(OracleStatement.IMPLICITLY_CACHED, ((OracleStatement)second).cacheState);
            Assert.NotSame(second, connection.prepareCall("SELECT 2 FROM DUAL"));
            Assert.Same(second, Unwrap(connection.prepareStatement("SELECT 2 FROM DUAL")));
        }

        [Fact]
        public void TheExplicitCacheKeepsAStatementByKeyAndHandsItOutWrapped()
        {
            T4CConnection connection = ConnectionStateTests.Channel("0400").Connection;
            Assert.Equal(95, Assert.ThrowsAny<java.sql.SQLException>(() => connection.prepareStatementWithKey("k")).getErrorCode());
            connection.setStatementCacheSize(2);
            OraclePreparedStatement statement = Unwrap(connection.prepareStatement("SELECT 1 FROM DUAL"));

            statement.closeWithKey("k");
            java.sql.PreparedStatement wrapper = connection.prepareStatementWithKey("k");
            wrapper.setInt(1, 5);
            wrapper.close();

            OraclePreparedStatementWrapper wrapped = Assert.IsType<OraclePreparedStatementWrapper>(wrapper);
            Assert.Null(connection.prepareStatementWithKey("k"));
            Assert.Null(connection.prepareStatementWithKey(null));
            Assert.Equal(9, Assert.ThrowsAny<java.sql.SQLException>(() => wrapped.setInt(1, 6)).getErrorCode());
            Assert.True(statement.closed);
            connection.close();
            Assert.Equal(8, Assert.ThrowsAny<java.sql.SQLException>(() => connection.prepareStatementWithKey("k")).getErrorCode());
        }

        [Theory]
        [InlineData("SELECT * FROM T WHERE D = {d '2024-01-31'}", "SELECT * FROM T WHERE D = TO_DATE ('2024-01-31', 'YYYY-MM-DD')")]
        [InlineData("SELECT {t '10:15:00'}, {ts '2024-01-31 10:15:00.5'} FROM DUAL", "SELECT TO_DATE ('10:15:00', 'HH24:MI:SS'), TO_TIMESTAMP ('2024-01-31 10:15:00.5', 'YYYY-MM-DD HH24:MI:SS.FF') FROM DUAL")]
        [InlineData("SELECT {fn UCASE({fn IFNULL(NAME, 'x')})} FROM T", "SELECT UPPER(NVL(NAME, 'x')) FROM T")]
        [InlineData("{call P(?, ?)}", "BEGIN P(?, ?); END;")]
        [InlineData("{ ? = call F(?) }", "BEGIN ? := F(?); END;")]
        [InlineData("SELECT * FROM {oj A LEFT OUTER JOIN B ON A.X = B.X} WHERE N LIKE 'a\\_%' {escape '\\'}", "SELECT * FROM A LEFT OUTER JOIN B ON A.X = B.X WHERE N LIKE 'a\\_%' ESCAPE '\\'")]
        [InlineData("SELECT '{d x}', \"{fn}\" FROM T -- {call}\n/* {oj} */", "SELECT '{d x}', \"{fn}\" FROM T -- {call}\n/* {oj} */")]
        [InlineData("SELECT N'a\u00e9''' FROM T WHERE ANN'x' = 1", "SELECT U'a\\00E9\\0027' FROM T WHERE ANN'x' = 1")]
        public void NativeSqlProcessesTheEscapesAndTheNationalLiteralsOutsideLiteralsAndComments(string sql, string sent)
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.convertNcharLiterals = true;

            Assert.Equal(sent, connection.nativeSQL(sql));
        }

        [Fact]
        public void WithoutEscapeProcessingTheSqlStaysAsItIs()
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.processEscapes = false;

            Assert.Equal("SELECT {fn UCASE(N'x')} FROM T", connection.nativeSQL("SELECT {fn UCASE(N'x')} FROM T"));
        }

        [Theory]
        [InlineData("SELECT {xyz 1} FROM T", "8")]
        [InlineData("SELECT {d '2024-01-31' FROM T", "29")]
        [InlineData("{? call F}", "1")]
        public void AnUnknownOrUnclosedEscapeRaises34WithItsPosition(string sql, string position)
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => connection.nativeSQL(sql));

            Assert.Equal(34, error.getErrorCode());
            Assert.EndsWith(": " + position, error.getMessage());
        }

        // The driver's statement in the wrapper that prepareStatement hands out.
        internal static OraclePreparedStatement Unwrap(java.sql.PreparedStatement statement)
        {
            return (OraclePreparedStatement)Assert.IsType<OraclePreparedStatementWrapper>(statement).preparedStatement;
        }
    }
}
