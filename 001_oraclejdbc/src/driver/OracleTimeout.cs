namespace oracle.jdbc.driver
{
	
	using Executable = java.lang.Runnable;
	using Thread = java.lang.Thread;
	using StringBuilder = java.lang.StringBuilder;
	
	using OracleConnection = oracle.jdbc.@internal.OracleConnection;

    using IKVM.Attributes;

    using Hashtable = java.util.Hashtable;

    using System.Runtime.CompilerServices;

    /// <summary>  Class <code>oracle.jdbc.driver.OracleTimeout</code> generically
    /// defines the interface and implementation details of timeout management for
    /// <code>OracleStatement</code> objects.
    ///
    /// </summary>
    abstract class OracleTimeout : java.lang.Object
    {
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;

        /// <summary> This API is used to close the instance of OracleTimeout object in case
        /// of timeout thread per VM this API removes the timeout request in the Timeout
        /// queue. In case of timeout request per conn the timeout thread is a daemon, 
        /// so no action is needed for cleanup. 
        /// </summary>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        internal abstract void  close();
		
        /// <summary>  This method sets up timeout request with a name.
        ///
		/// </summary>
		/// <param name="timeout">The timeout which needs to be set
        ///  </param>
		/// <param name="statement">The timeoutable statement which is using this OracleTimeout object
        /// to manage timeout
        ///  </param>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        internal abstract void  setTimeout(long timeout, OracleStatement statement);
      
        /// <summary>  This method is called when we want to cancel an outstanding
        /// timeout out request regardless whether the timeout has already occured or
        /// not. This way we are sure that after this method is called no statement
        /// execution state remains active.
        /// </summary>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        internal abstract void  cancelTimeout();
      
        /// <summary>
        /// A static factory method to create a new OracleTimeout instance.
        /// </summary>
		/// <param name="name">Needs to be title for the timeout thread which has to implemented, 
        /// for example, "OracleTimeoutThreadPerConn"
        ///  </param>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {159, 181, 103})]
        internal static OracleTimeout newTimeout(string name)
        {
            // Whatever name is passed, the factory always returns the per-VM implementation, so
            // every timeout created here is registered with the one shared watchdog thread.
            OracleTimeout to = new OracleTimeoutThreadPerVM(name);
            return to;
        }

        /// <summary>
        /// Subclasses are created only through newTimeout; this constructor does no setup of its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(26)]
        internal OracleTimeout()
            : base()
        {
        }
        
        /// <summary>
        /// Always null; this field is never read by any timeout code.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
    }
}
