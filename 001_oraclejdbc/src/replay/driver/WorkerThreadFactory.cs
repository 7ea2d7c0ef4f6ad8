/*
 * Builds the threads for a ThreadFactory-based executor. Each thread gets the same fixed name,
 * normal priority and daemon status, so these workers do not keep the process from exiting.
 */
using System;
using System.Runtime.CompilerServices;
using global::java.lang;
using global::java.util.concurrent;
using global::IKVM.Attributes;

namespace oracle.jdbc.replay.driver
{
    [InnerClass(null, global::IKVM.Attributes.Modifiers.Static)]
    [global::IKVM.Attributes.Implements(new string[] { "java.util.concurrent.ThreadFactory" })]
    [global::IKVM.Attributes.SourceFile("FailoverManagerImpl.java")]
    [EnclosingMethod("oracle.jdbc.replay.driver.FailoverManagerImpl", null, null)]
    internal sealed class WorkerThreadFactory : global::java.lang.Object, ThreadFactory
    {
        // Every thread shares this name, so the name alone does not tell workers apart.
        private const string THREAD_NAME = "OJDBC-AC-WORKER-THREAD";

        [LineNumberTable(182)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal WorkerThreadFactory()
        {
        }

        [LineNumberTable(new byte[] { 160, 73, 141, 103, 135 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Thread newThread(Runnable runnable)
        {
            // A null group places the thread in the security manager's group or, without one, the
            // creating thread's group.
            Thread thread = new Thread((ThreadGroup)null, runnable, THREAD_NAME);
            // 5 is Thread.NORM_PRIORITY. It replaces whatever priority the new thread inherited
            // from its creator.
            thread.setPriority(5);
            thread.setDaemon(true);
            return thread;
        }
    }
}
