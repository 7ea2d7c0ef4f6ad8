/*
 * Wraps a failover manager and a connection in a Runnable so that
 * FailoverManagerImpl.killConnection can be run later, for example on another thread. The
 * constructor stores both references and run passes them on unchanged. Each instance holds one
 * connection, and running it again calls killConnection again.
 */
using System;
using System.Runtime.CompilerServices;
using global::java.lang;
using global::IKVM.Attributes;

namespace oracle.jdbc.replay.driver
{
    [InnerClass(null, 0)]
    [global::IKVM.Attributes.Implements(new string[] { "java.lang.Runnable" })]
    [global::IKVM.Attributes.SourceFile("FailoverManagerImpl.java")]
    [EnclosingMethod("oracle.jdbc.replay.driver.FailoverManagerImpl", "killConnectionBeforeReplayDisabledException", "()V")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
    internal sealed class ConnectionKillTask : global::java.lang.Object, Runnable
    {
        // Connection to be killed. It is set once in the constructor and read only by run.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
        internal oracle.jdbc.@internal.OracleConnection Connection;

        // Manager passed as the first argument to killConnection. It is set once in the
        // constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
        internal FailoverManagerImpl FailoverManager;

        // Stores the arguments as given, with no null check, so a bad argument shows up only when
        // run executes.
        [LineNumberTable(1182)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ConnectionKillTask(FailoverManagerImpl failoverManager, oracle.jdbc.@internal.OracleConnection connection)
        {
            this.FailoverManager = failoverManager;
            this.Connection = connection;
        }

        [LineNumberTable(new byte[] { 164, 47, 115 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void run()
        {
            // Hands both captured references to the static FailoverManagerImpl.killConnection; this
            // task adds no null check, so either may be null only if killConnection allows it.
            FailoverManagerImpl.killConnection(this.FailoverManager, this.Connection);
        }
    }
}
