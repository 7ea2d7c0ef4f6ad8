using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The task that kills a replay's connection (ConnectionKillTask): run hands its manager and connection to the
    /// failover manager, which aborts the connection; a failing abort is only logged.
    /// </summary>
    public class ConnectionKillTaskTests
    {
        [Fact]
        public void RunningTheTaskAbortsItsConnection()
        {
            ReplayTestConnection connection = new ReplayTestConnection();

            new ConnectionKillTask(new FailoverManagerImpl(null), connection).run();

            Assert.True(connection.Aborted.IsSet);
        }

        [Fact]
        public void AnAbortThatFailsIsOnlyLogged()
        {
            ReplayTestConnection connection = new ReplayTestConnection { FailAbort = true };

            new ConnectionKillTask(new FailoverManagerImpl(null), connection).run();

            Assert.False(connection.Aborted.IsSet);
            Assert.NotNull(connection.AbortThread);
        }
    }
}
