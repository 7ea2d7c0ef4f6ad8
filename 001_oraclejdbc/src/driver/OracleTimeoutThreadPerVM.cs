namespace oracle.jdbc.driver
{
	using Hashtable = java.util.Hashtable;
	using Executable = java.lang.Runnable;
	using Thread = java.lang.Thread;
	using StringBuilder = java.lang.StringBuilder;

    using OracleConnection = oracle.jdbc.@internal.OracleConnection;

    using IKVM.Attributes;

    using System.Runtime.CompilerServices;
    using System;

    /// <summary> This Class is an implementation of OracleTimeout Class that does
    /// statement timeout for the JDBC API. It implements based on the multiple-related-threads model: there
    /// is a (potentially shared) statement timeout Thread per VM (class) into which
    /// statements are queued, and must also be dequeued if they complete, fail, or
    /// otherwise cancel themselves in time. Along the way the timeout Thread checks
    /// the active statements queued for this class, and sees if they have exceeded
    /// their timeout values. If, a statement timeout is found, the corresponding
    /// statement's execution is cancelled.
    /// 
    /// </summary>
    [Modifiers(Modifiers.Super)]
    sealed class OracleTimeoutThreadPerVM:OracleTimeout
    {
        private OracleStatement statement;
        private long interruptAfter;
        private string name;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static OracleTimeoutPollingThread watchdog;
		
		
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;
		
		// kick off the watchdog thread...
        [LineNumberTable(new byte[] {159, 171, 234, 160, 174})]
		static OracleTimeoutThreadPerVM()
        {
            // Creating and starting the shared watchdog is tied to this class's first use, so it
            // exists before any constructor calls addTimeout.
            watchdog = new OracleTimeoutPollingThread();
            _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerInit()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {159, 186, 136, 103, 111, 141}
)]
        internal OracleTimeoutThreadPerVM(string name):base()
        {
            this.name = name;
			
            // Int64.MaxValue means "no timeout armed"; no real clock reading exceeds it, so the
            // watchdog never fires on an idle instance.
            this.interruptAfter = System.Int64.MaxValue;
			
			// Register this timeout with the watchdog thread.
			watchdog.addTimeout(this);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {94, 140, 136, 172, 114, 103, 242, 74, 127, 1, 103, 104, 102, 162, 217, 20, 225, 69, 
                103, 188, 181}
)]
        internal void  interruptIfAppropriate(long now)
        {
			// The unlocked check keeps the common no-deadline case cheap; it is repeated under the
			// lock because cancelTimeout or a cancel from another pass may have reset the deadline
			// in between.
			if (now > interruptAfter) 
            {
				lock(this)
                {
					if (now > interruptAfter)
                    {
                        // With spawnNewThreadToCancel set, cancel runs on its own daemon thread so
                        // a slow cancel cannot hold up the watchdog's pass over other timeouts.
                        if (statement.connection.spawnNewThreadToCancel)
                        {
                            // The statement is copied to a local first, because the field is set
                            // to null just below while the new thread may not yet have started.
                            OracleStatement s = statement;
                            Thread t = new Thread(new CancelStatementTask(this, s));
                            t.setName("interruptIfAppropriate_" + this);
                            t.setDaemon(true);
                            t.setPriority(java.lang.Thread.MAX_PRIORITY);
                            t.start();
                        }
                        else  // Cancel on the current thread.
                        {
                            // Any failure from cancel is dropped, so the watchdog thread keeps
                            // running.
                            try 
                            {
                                statement.cancel();
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                        // Disarming right after the cancel fires makes each timeout fire at most
                        // once, and lets setTimeout accept a new one.
                        statement = null;
                        interruptAfter = System.Int64.MaxValue;
					}
				}
			}
        }


        protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
        {
            return null;
        }


        /// <summary>
        /// Unregisters from the watchdog; once closed this instance is no longer polled even if a
        /// deadline is armed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {12, 141}
)]
        internal override void  close()
        {
            watchdog.removeTimeout(this);
        }


        [ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {31, 209, 113, 103, 199, 103, 141}
)]
        internal override void  setTimeout(long mills, OracleStatement statement)
        {
            // Only one timeout may be armed at a time; a second setTimeout before cancelTimeout or
            // expiry fails with error 131.
            if (interruptAfter != System.Int64.MaxValue)
            {
                java.sql.SQLException e = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 131);
                e.fillInStackTrace();
                throw e;
            }

            this.statement = statement;
            // Absolute deadline in ms, e.g. now 10,000 plus mills 5,000 gives 15,000; the cancel
            // follows on the first poll after that, up to one poll interval late.
            interruptAfter = java.lang.System.currentTimeMillis() + mills;
        }


        /// <summary>
        /// Disarms whether or not the deadline has passed; because it shares this instance's lock
        /// with interruptIfAppropriate, no cancel can start after this returns, though a cancel
        /// thread already started may still run.
        /// </summary>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void  cancelTimeout()
        {
            statement = null;
            interruptAfter = System.Int64.MaxValue;
        }
    }
}
