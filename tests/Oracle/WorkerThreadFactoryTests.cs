using System.Threading;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The failover manager's worker threads (WorkerThreadFactory): each is named OJDBC-AC-WORKER-THREAD, has the
    /// normal priority (5) and is a daemon, and runs the work it is given once started.
    /// </summary>
    public class WorkerThreadFactoryTests
    {
        private sealed class Work : java.lang.Object, java.lang.Runnable
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim(false);

            public string Thread;

            public bool Daemon;

            public void run()
            {
                Thread = java.lang.Thread.currentThread().getName();
                Daemon = java.lang.Thread.currentThread().isDaemon();
                Done.Set();
            }
        }

        [Fact]
        public void AWorkerIsANamedDaemonThreadOfNormalPriorityThatRunsTheWork()
        {
            Work work = new Work();

            java.lang.Thread thread = new WorkerThreadFactory().newThread(work);

            Assert.Equal("OJDBC-AC-WORKER-THREAD", thread.getName());
            Assert.Equal(5, thread.getPriority());
            Assert.True(thread.isDaemon());
            thread.start();
            Assert.True(work.Done.Wait(10000));
            Assert.Equal("OJDBC-AC-WORKER-THREAD", work.Thread);
            Assert.True(work.Daemon);
        }
    }
}
