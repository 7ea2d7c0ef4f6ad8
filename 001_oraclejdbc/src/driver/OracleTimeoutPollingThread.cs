using System;
using Thread = java.lang.Thread;
using RuntimeException = java.lang.RuntimeException;
using InterruptedException = java.lang.InterruptedException;
namespace oracle.jdbc.driver
{
	
	
	/// <summary>  This is a implemnentation of a Thread class that does
    /// statement timeout for the JDBC API. Whe statement timeout is set
    /// on this instance of the thread is created, and started with statement timeout
    /// set to the perticular thread object. Similarly for a given connection 1 intance
    /// of the thread objects are created, for every statement invocation we set the
    /// statement timeout variable to that thread. So this thread at fixed intervals try
    /// to check statement timeouts. if a statement timeout is set on the thread object, 
    /// this thread object will run its course of action to cancel the statement.
    /// 
    /// </summary>
    
    using IKVM.Attributes;
    using System.Runtime.CompilerServices;
    using java.util;
    
    /// <summary>
    /// A single daemon watchdog shared by every OracleTimeoutThreadPerVM; it wakes every
    /// sleepMillis and asks each registered timeout whether its deadline has passed.
    /// </summary>
    [Modifiers(Modifiers.Super)]
    sealed class OracleTimeoutPollingThread:Thread
    {
        protected internal const string threadName = "OracleTimeoutPollingThread";
        public const string pollIntervalProperty = "oracle.jdbc.TimeoutPollInterval";
        public const string pollIntervalDefault = "1000";
		
        /// <summary>
        /// Slots freed by removeTimeout become null and are reused, so the array can hold gaps;
        /// count is the number of non-null slots, not a high-water mark.
        /// </summary>
        private OracleTimeoutThreadPerVM[] knownTimeouts;
        private int count;
        private long sleepMillis;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_;
		
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerInit()
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTableAttribute(new byte[] {160, 81, 140, 134, 204, 106, 255, 4, 70, 226, 60, 225, 57, 230, 79}
)]
        private void  pollOnce()
        {
            // With nothing registered the scan is skipped, so an idle watchdog costs only the
            // sleep.
            if (count > 0)
            {
                // One clock reading serves the whole pass, so every timeout is compared against
                // the same instant.
                long now = java.lang.System.currentTimeMillis();
				
                // The array is read without holding the lock; addTimeout may swap in a bigger
                // array mid-scan, so this pass may miss a new entry, which the next pass picks up.
                for (int i = 0; i < knownTimeouts.Length; ++ i)
                {
                    try
                    {
                        // The null check skips empty slots; the catches below cover a slot or
                        // statement becoming null between the check and the call, so one bad entry
                        // never stops the watchdog thread.
                        if (knownTimeouts[i] != null)
                            knownTimeouts[i].interruptIfAppropriate(now);
                    }
						
                    catch (System.NullReferenceException)
                    {
                    }
                    catch (java.lang.NullPointerException)
                    {
                    }
                }
            }
        }


        [LineNumberTable(new byte[]{21, 141, 103, 136, 108, 103, 176, 136}
)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OracleTimeoutPollingThread() : base("OracleTimeoutPollingThread")
        {
            // Daemon, so a waiting watchdog never keeps the process alive.
            setDaemon(true);
            // Maximum priority helps the watchdog run on time when the process is busy.
            setPriority(java.lang.Thread.MAX_PRIORITY);
            knownTimeouts = new OracleTimeoutThreadPerVM[2];
            count = 0;
            // The interval comes from the oracle.jdbc.TimeoutPollInterval property, falling back
            // to "1000" ms; a value that is not a number makes parseLong throw here, during
            // construction.
            sleepMillis = java.lang.Long.parseLong(PhysicalConnection.getSystemPropertyPollInterval());
            // The thread starts as soon as it is built, so timeouts registered right after
            // construction are polled.
            start();
        }
		
        [LineNumberTable(new byte[]{42, 130, 207, 175, 149, 104, 167, 138, 138, 105, 174, 226, 56, 230, 76}
), MethodImpl(MethodImplOptions.Synchronized)]
        public void  addTimeout(OracleTimeoutThreadPerVM to)
        {
            int idx = 0;
			
            // When the array is full it grows fourfold, e.g. 2 slots become 8; the search then
            // starts at oldlen, because all earlier slots are known to be taken.
            if (count >= knownTimeouts.Length)
            {
                OracleTimeoutThreadPerVM[] old = knownTimeouts;
                int oldlen = knownTimeouts.Length;
                int newlen = oldlen * 4;
				
                knownTimeouts = new OracleTimeoutThreadPerVM[newlen];
				
				
                java.lang.System.arraycopy(old, 0, knownTimeouts, 0, oldlen);
                
                idx = oldlen;
            }
			
            // Fills the first free slot; if the array is not full, an earlier gap left by
            // removeTimeout is reused.
            for (int i = idx; i < knownTimeouts.Length; ++ i)
            {
                if (knownTimeouts[i] != null)
                    continue;
				
                knownTimeouts[i] = to;
                count += 1;
                break;
            }
        }


        [LineNumberTable(new byte[]{78, 140, 139, 105, 142, 226, 57, 230, 75}
), MethodImpl(MethodImplOptions.Synchronized)]
        public void  removeTimeout(OracleTimeoutThreadPerVM to)
        {
            // Compares by reference; removing an instance that was never added changes nothing,
            // and count is changed only when a match is found.
            for (int i = 0; i < knownTimeouts.Length; ++ i)
            {
                if (knownTimeouts[i] != to)
                    continue;
				
                knownTimeouts[i] = null;
                count -= 1;
                break;
            }
        }
	
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]{100, 246, 70, 226, 60, 225, 70}
)]
        public override void  run()
        {
            // Never exits; an interrupt only cuts the current sleep short, and a poll follows
            // straight away.
            do 
            {
                try
                {
                    java.lang.Thread.sleep(sleepMillis);
                }
					
                catch (InterruptedException)
                {
                }
                
                pollOnce();
            }
            while (true);
        }


        static OracleTimeoutPollingThread()
        {
            _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
        }
    }
}
