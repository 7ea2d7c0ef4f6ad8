// Stand-in for java.lang.Thread (Java class library, as IKVM maps it): a thread of execution over a .NET thread.
// start() runs run() on a new .NET thread (a daemon thread is a background thread, so it does not keep the process
// alive); run() runs the Runnable given at construction, or is overridden. Interruption is Java's: interrupt() sets
// the thread's interrupt status and wakes a sleep() (which throws InterruptedException and clears the status) or a
// blocking operation that registered a wake-up with the thread (Selector.select). An exception that leaves run() ends
// only that thread, after it is printed to the error output, as in Java.
namespace java.lang
{
    public partial class Thread : Object, Runnable
    {
        public const int MIN_PRIORITY = 1;

        public const int NORM_PRIORITY = 5;

        public const int MAX_PRIORITY = 10;

        [global::System.ThreadStatic]
        private static Thread current;

        private static int threadNumber;

        private readonly Runnable target;

        private readonly object sync = new object();

        private string name;

        private bool daemon;

        private int priority = NORM_PRIORITY;

        private global::System.Threading.Thread thread;

        private bool interruptStatus;

        private global::System.Action wakeup;

        public Thread() : this(null, null)
        {
        }

        public Thread(Runnable target) : this(target, null)
        {
        }

        public Thread(string name) : this(null, name)
        {
        }

        /// <summary>A thread of the group (null: the creating thread's), running target, with the name (null: NullPointerException).</summary>
        public Thread(ThreadGroup group, Runnable target, string name) : this(target, name ?? throw new NullPointerException("name cannot be null"))
        {
        }

        public Thread(Runnable target, string name)
        {
            this.target = target;
            this.name = name ?? "Thread-" + (global::System.Threading.Interlocked.Increment(ref threadNumber) - 1);
        }

        /// <summary>The Java thread of a .NET thread that the stand-in did not start (the caller's own thread).</summary>
        private Thread(global::System.Threading.Thread running)
        {
            name = running.Name ?? "Thread-" + (global::System.Threading.Interlocked.Increment(ref threadNumber) - 1);
            daemon = running.IsBackground;
            thread = running;
        }

        /// <summary>The thread's work: the Runnable given at construction, if any. Subclasses override it.</summary>
        public virtual void run()
        {
            if (target != null)
            {
                target.run();
            }
        }

        /// <summary>Starts run() on a new thread; a thread can be started once only (IllegalThreadStateException).</summary>
        public virtual void start()
        {
            lock (sync)
            {
                if (thread != null)
                {
                    throw new IllegalThreadStateException();
                }
                thread = new global::System.Threading.Thread(body);
                thread.Name = name;
                thread.IsBackground = daemon;
                thread.Priority = dotnetPriority(priority);
                thread.Start();
            }
        }

        private void body()
        {
            current = this;
            try
            {
                run();
            }
            catch (global::System.Exception exception)
            {
                // Java's default handler: the exception is printed and only this thread ends.
                global::System.Console.Error.WriteLine("Exception in thread \"" + name + "\" " + Throwable.describe(exception));
                global::System.Console.Error.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>The Java thread that runs the caller.</summary>
        public static Thread currentThread()
        {
            if (current == null)
            {
                current = new Thread(global::System.Threading.Thread.CurrentThread);
            }
            return current;
        }

        /// <summary>
        /// Sets the interrupt status and wakes the thread if it sleeps or waits in an operation that responds to
        /// interruption.
        /// </summary>
        public virtual void interrupt()
        {
            global::System.Action wake;
            lock (sync)
            {
                interruptStatus = true;
                wake = wakeup;
                global::System.Threading.Monitor.PulseAll(sync);
            }
            if (wake != null)
            {
                wake();
            }
        }

        /// <summary>Whether the thread's interrupt status is set; the status is left as it is.</summary>
        public virtual bool isInterrupted()
        {
            lock (sync)
            {
                return interruptStatus;
            }
        }

        /// <summary>
        /// Sleeps the current thread for millis milliseconds. When the thread is interrupted before or during the
        /// sleep, throws InterruptedException and clears the interrupt status. A negative time throws
        /// IllegalArgumentException.
        /// </summary>
        public static void sleep(long millis)
        {
            if (millis < 0)
            {
                throw new IllegalArgumentException("timeout value is negative");
            }
            Thread me = currentThread();
            long deadline = System.currentTimeMillis() + millis;
            lock (me.sync)
            {
                while (true)
                {
                    if (me.interruptStatus)
                    {
                        me.interruptStatus = false;
                        throw new InterruptedException("sleep interrupted");
                    }
                    long left = deadline - System.currentTimeMillis();
                    if (left <= 0)
                    {
                        return;
                    }
                    global::System.Threading.Monitor.Wait(me.sync, (int)global::System.Math.Min(left, int.MaxValue));
                }
            }
        }

        /// <summary>Marks the thread as a daemon (or not); only before it is started (IllegalThreadStateException).</summary>
        public void setDaemon(bool on)
        {
            lock (sync)
            {
                if (thread != null)
                {
                    throw new IllegalThreadStateException();
                }
                daemon = on;
            }
        }

        public bool isDaemon()
        {
            return daemon;
        }

        public void setName(string name)
        {
            if (name == null)
            {
                throw new NullPointerException("name cannot be null");
            }
            lock (sync)
            {
                this.name = name;
                // A .NET thread takes its name once; a running thread keeps the name it started with.
                if (thread != null && thread.Name == null)
                {
                    thread.Name = name;
                }
            }
        }

        public string getName()
        {
            return name;
        }

        public int getPriority()
        {
            return priority;
        }

        /// <summary>Sets the priority, MIN_PRIORITY to MAX_PRIORITY (else IllegalArgumentException).</summary>
        public void setPriority(int newPriority)
        {
            if (newPriority < MIN_PRIORITY || newPriority > MAX_PRIORITY)
            {
                throw new IllegalArgumentException();
            }
            lock (sync)
            {
                priority = newPriority;
                if (thread != null && thread.IsAlive)
                {
                    thread.Priority = dotnetPriority(newPriority);
                }
            }
        }

        /// <summary>
        /// Registers what interrupt() calls to wake this thread from a blocking operation (null when the operation
        /// ends). When the thread is already interrupted, wake is called at once.
        /// </summary>
        internal void blockedOn(global::System.Action wake)
        {
            bool now;
            lock (sync)
            {
                wakeup = wake;
                now = wake != null && interruptStatus;
            }
            if (now)
            {
                wake();
            }
        }

        private static global::System.Threading.ThreadPriority dotnetPriority(int priority)
        {
            if (priority <= 2)
            {
                return global::System.Threading.ThreadPriority.Lowest;
            }
            if (priority <= 4)
            {
                return global::System.Threading.ThreadPriority.BelowNormal;
            }
            if (priority == 5)
            {
                return global::System.Threading.ThreadPriority.Normal;
            }
            if (priority <= 7)
            {
                return global::System.Threading.ThreadPriority.AboveNormal;
            }
            return global::System.Threading.ThreadPriority.Highest;
        }
    }
}
