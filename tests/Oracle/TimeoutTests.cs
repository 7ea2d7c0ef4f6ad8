/*
 * The tests arm timeouts on RecordingStatement, whose cancel records when, on which thread and how
 * often it ran, then releases whoever waits on its Cancelled event. Each test gets a timeout from
 * OracleTimeout.newTimeout, arms it with setTimeout(milliseconds, statement), and waits on the
 * event with a bound, so a missing cancel fails instead of hanging. Each test closes its timeouts
 * in finally. The static constructor sets the poll interval before any test here runs, since the
 * watchdog reads it only when it starts.
 */
using System.Diagnostics;
using System.Threading;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Statement timeouts: the shared watchdog thread (OracleTimeoutPollingThread) polls the timeouts
    /// (OracleTimeoutThreadPerVM) and fires the cancel of a registered statement once its time has passed, on its own
    /// thread or on a CancelStatementTask thread; a timeout cancelled or closed before that never fires.
    /// </summary>
    public class TimeoutTests
    {
        static TimeoutTests()
        {
            // The watchdog reads its poll interval once, when it starts: short polls keep the tests quick.
            java.lang.System.setProperty("oracle.jdbc.TimeoutPollInterval", "50");
        }

        /// <summary>A statement whose cancel is recorded; its execution waits for the cancel (at most 10 s).</summary>
        private sealed class RecordingStatement : OracleStatement
        {
            /// <summary>
            /// Set by cancel; doExecute and the tests wait on it, always with a time limit.
            /// </summary>
            public readonly ManualResetEventSlim Cancelled = new ManualResetEventSlim(false);

            /// <summary>
            /// Started when the statement is made, so CancelledAfter counts from then and includes
            /// the setup before the timeout is armed; the tests therefore check ranges such as 200
            /// to 5000 ms.
            /// </summary>
            public readonly Stopwatch Clock = Stopwatch.StartNew();

            /// <summary>
            /// Stays -1 until cancel runs.
            /// </summary>
            public long CancelledAfter = -1;

            /// <summary>
            /// Read from the current Java thread inside cancel, together with the daemon flag
            /// below, to tell the polling thread from a spawned cancel thread.
            /// </summary>
            public string CancelThread;

            public bool CancelThreadIsDaemon;

            /// <summary>
            /// Incremented with Interlocked because cancel runs on the watchdog's thread or a
            /// spawned one, not on the test's thread.
            /// </summary>
            public int Cancels;

            public bool ThrowOnCancel;

            public RecordingStatement(PhysicalConnection connection) : base(connection)
            {
            }

            public override void cancel()
            {
                // Everything is recorded before Cancelled is set, so a test released by the wait
                // reads fields that are already filled.
                CancelledAfter = Clock.ElapsedMilliseconds;
                CancelThread = java.lang.Thread.currentThread().getName();
                CancelThreadIsDaemon = java.lang.Thread.currentThread().isDaemon();
                Interlocked.Increment(ref Cancels);
                Cancelled.Set();
                // The throw comes after the event is set, so the test sees that the cancel
                // happened before the exception reaches the watchdog.
                if (ThrowOnCancel)
                {
                    throw new java.lang.RuntimeException("cancel failed");
                }
            }

            internal override java.sql.ResultSet doExecute()
            {
                // Blocks execute until the cancel comes or 10 s pass, so the time execute takes is
                // the time the timeout took.
                Cancelled.Wait(10000);
                return null;
            }
        }

        private static RecordingStatement NewStatement(bool spawnNewThreadToCancel = false)
        {
            T4CConnection connection = new T4CTestChannel().Connection;
            // Set on the connection before the statement exists; it decides whether the cancel
            // gets a thread of its own.
            connection.spawnNewThreadToCancel = spawnNewThreadToCancel;
            return new RecordingStatement(connection);
        }

        [Fact]
        public void ExecuteWithAQueryTimeoutIsCancelledAfterItsSeconds()
        {
            RecordingStatement statement = NewStatement();
            statement.setQueryTimeout(1);

            Assert.False(statement.execute("SELECT 1 FROM DUAL"));

            Assert.Equal(1, statement.Cancels);
            // With a one-second query timeout the cancel lands after at least 1000 ms, and the
            // 9000 upper bound stays below doExecute's 10 s wait.
            Assert.InRange(statement.CancelledAfter, 1000, 9000);
            // The execution disarmed its timeout: the connection's timeout takes a new one.
            statement.connection.getTimeout().setTimeout(60000, statement);
            // Disarms the probe so it cannot fire later.
            statement.connection.getTimeout().cancelTimeout();
        }

        [Fact]
        public void ATimeoutFiresTheCancelOnceAfterItsTimeThenTakesANewOne()
        {
            RecordingStatement statement = NewStatement();
            OracleTimeout timeout = OracleTimeout.newTimeout("fires");
            try
            {
                timeout.setTimeout(200, statement);

                Assert.True(statement.Cancelled.Wait(5000));
                Assert.InRange(statement.CancelledAfter, 200, 5000);
                // By default the cancel runs on the polling thread itself.
                Assert.Equal("OracleTimeoutPollingThread", statement.CancelThread);
                // Another 300 ms, six polls at 50 ms, with the count still at 1 shows the timeout
                // fired once; re-arming it afterwards then succeeds without error 131.
                Thread.Sleep(300);
                Assert.Equal(1, statement.Cancels);
                timeout.setTimeout(60000, statement);
            }
            finally
            {
                timeout.close();
            }
        }

        [Fact]
        public void ATimeoutCancelledOrClosedBeforeItsTimeDoesNotFire()
        {
            RecordingStatement first = NewStatement();
            RecordingStatement second = NewStatement();
            OracleTimeout cancelled = OracleTimeout.newTimeout("cancelled");
            OracleTimeout closed = OracleTimeout.newTimeout("closed");

            cancelled.setTimeout(100, first);
            closed.setTimeout(100, second);
            cancelled.cancelTimeout();
            closed.close();

            // 1.5 s is well past the 100 ms timeouts and many 50 ms polls, so an armed timeout
            // would have fired by now.
            Thread.Sleep(1500);
            Assert.Equal(0, first.Cancels);
            Assert.Equal(0, second.Cancels);
            // Cancelling only disarms the timeout; it still needs closing, unlike the one already
            // closed.
            cancelled.close();
        }

        [Fact]
        public void ASecondTimeoutWhileOneIsArmedRaises131()
        {
            RecordingStatement statement = NewStatement();
            OracleTimeout timeout = OracleTimeout.newTimeout("twice");
            try
            {
                timeout.setTimeout(60000, statement);

                // Arming a timeout that is still armed raises 131.
                java.sql.SQLException e = Assert.Throws<java.sql.SQLException>(() => timeout.setTimeout(60000, statement));
                Assert.Equal(131, e.getErrorCode());
            }
            finally
            {
                timeout.close();
            }
        }

        [Fact]
        public void WithSpawnNewThreadToCancelTheCancelRunsOnADaemonThreadOfItsOwn()
        {
            RecordingStatement statement = NewStatement(spawnNewThreadToCancel: true);
            OracleTimeout timeout = OracleTimeout.newTimeout("spawn");
            try
            {
                timeout.setTimeout(100, statement);

                Assert.True(statement.Cancelled.Wait(5000));
                Assert.StartsWith("interruptIfAppropriate_", statement.CancelThread);
                Assert.True(statement.CancelThreadIsDaemon);
            }
            finally
            {
                timeout.close();
            }
        }

        [Fact]
        public void AFailingCancelDoesNotStopTheWatchdog()
        {
            RecordingStatement failing = NewStatement();
            failing.ThrowOnCancel = true;
            RecordingStatement next = NewStatement();
            OracleTimeout first = OracleTimeout.newTimeout("failing");
            OracleTimeout second = OracleTimeout.newTimeout("next");
            try
            {
                first.setTimeout(50, failing);
                Assert.True(failing.Cancelled.Wait(5000));
                // The second timeout is armed only after the failing cancel ran, so its firing
                // shows the watchdog kept polling after the exception.
                second.setTimeout(50, next);

                Assert.True(next.Cancelled.Wait(5000));
            }
            finally
            {
                first.close();
                second.close();
            }
        }

        [Fact]
        public void MoreTimeoutsThanTheWatchdogHasSlotsAllFire()
        {
            RecordingStatement[] statements = new RecordingStatement[5];
            OracleTimeout[] timeouts = new OracleTimeout[5];
            // Five 100 ms timeouts are armed together, each with its own statement and connection,
            // and every one of them must fire.
            for (int i = 0; i < statements.Length; i++)
            {
                statements[i] = NewStatement();
                timeouts[i] = OracleTimeout.newTimeout("many" + i);
                timeouts[i].setTimeout(100, statements[i]);
            }
            try
            {
                foreach (RecordingStatement statement in statements)
                {
                    Assert.True(statement.Cancelled.Wait(5000));
                }
            }
            finally
            {
                foreach (OracleTimeout timeout in timeouts)
                {
                    timeout.close();
                }
            }
        }
    }
}
