using oracle.jdbc.replay.driver;
using Xunit;
using Level = java.util.logging.Level;
using Logger = java.util.logging.Logger;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ReplayLoggerFactory: a level set for replay goes on the replay loggers' parent ("oracle.jdbc.internal.replay"),
    /// so every replay logger without a level of its own takes it, and on the root handlers, so that records of that
    /// level are written; a null level lets the loggers inherit again and leaves the handlers as they are.
    /// </summary>
    public class ReplayLoggerFactoryTests
    {
        [Fact]
        public void ALevelReachesTheReplayLoggersAndTheRootHandlers()
        {
            Logger statementLogger = ReplayLoggerFactory.getLogger("oracle.jdbc.internal.replay.NonTxnReplayableStatement");
            java.util.logging.Handler[] handlers = Logger.getLogger("").getHandlers();
            try
            {
                ReplayLoggerFactory.setLogLevel(Level.FINEST);

                Assert.Same(Level.FINEST, ReplayLoggerFactory.getLogLevel());
                Assert.True(statementLogger.isLoggable(Level.FINEST));
                Assert.NotEmpty(handlers);
                Assert.All(handlers, handler => Assert.Same(Level.FINEST, handler.getLevel()));

                foreach (java.util.logging.Handler handler in handlers)
                {
                    handler.setLevel(Level.INFO);
                }
                ReplayLoggerFactory.setLogLevel(null);

                Assert.Null(ReplayLoggerFactory.getLogLevel());
                Assert.False(statementLogger.isLoggable(Level.FINEST));
                Assert.All(handlers, handler => Assert.Same(Level.INFO, handler.getLevel()));
            }
            finally
            {
                ReplayLoggerFactory.setLogLevel(null);
                foreach (java.util.logging.Handler handler in handlers)
                {
                    handler.setLevel(Level.INFO);
                }
            }
        }
    }
}
