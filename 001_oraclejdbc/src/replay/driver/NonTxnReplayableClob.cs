/*
 * Wraps CLOB objects for the replay driver's proxy layer and disables replay when the character
 * content is changed outside a replay. Each proxied call passes through generic hooks before,
 * after and on a SQLException, and most of them forward to NonTxnReplayableBase. A separate
 * before-call hook runs only for the setString and truncate overloads listed on it. The after-call
 * hook gives this proxy's failover manager to any returned replay proxy, so the manager the write
 * hook consults is shared by objects derived from this CLOB.
 */
namespace oracle.jdbc.replay.driver
{
	[global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.replay.driver.Replayable" })]
	[global::oracle.jdbc.proxy.annotation.ProxyFor(new object[] { typeof(global::java.sql.Clob), typeof(global::oracle.jdbc.OracleClob), typeof(global::oracle.jdbc.@internal.OracleClob) })]
	public abstract class NonTxnReplayableClob : global::oracle.jdbc.replay.driver.NonTxnReplayableBase, global::oracle.jdbc.replay.driver.Replayable
	{
		
		// These accessors are abstract here; the proxy annotations tag them as the getter and
		// setter of the wrapped object and as the creator lookup.
		[global::oracle.jdbc.proxy.annotation.GetDelegate]
		protected internal abstract override object getDelegate();
		
		[global::oracle.jdbc.proxy.annotation.SetDelegate]
		protected internal abstract override void setDelegate(object obj);
		
		[global::oracle.jdbc.proxy.annotation.GetCreator]
		protected internal abstract override object getCreator();
		
		[global::IKVM.Attributes.LineNumberTable((ushort)43)]
		public NonTxnReplayableClob() : 
				base()
		{
		}
		
		// Generic before-call hook; it forwards to the base class unchanged.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			16, 107})]
		[global::oracle.jdbc.proxy.annotation.Pre]
		protected internal override void preForAll(global::java.lang.reflect.Method m, object obj, params object[] objarr)
		{
			base.preForAll(m, obj, objarr);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			29, 140, 104, 129, 223, 8, 104, 249,
			70, 181, 151})]
		[global::oracle.jdbc.proxy.annotation.Pre]
		[global::oracle.jdbc.proxy.annotation.Methods(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[] {
				(byte)91,
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "setString", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" },
					new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "setString", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" },
					new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
					new object[] { (byte)99, "I" },
					new object[] { (byte)99, "I" } } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "truncate", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" } } } } })]
		protected internal virtual void preForClobWrites(global::java.lang.reflect.Method m, object obj, params object[] objarr)
		{
			// Reads the replay lifecycle first. Any state other than enabled-and-not-replaying
			// ends the hook at once, so writes made during a replay leave replay enabled.
			global::oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle rep = getFailoverManager().getReplayLifecycle();
			if (rep != global::oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			// Logs the CLOB and the intercepted method name at FINER.
			global::oracle.jdbc.replay.driver.NonTxnReplayableClob.CLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On clob {0}, entering preForClobWrites({1})", new object[] { this, m.getName() });
			// With a manager present, replay is disabled for method m with code 371 and the
			// active-transaction message.
			if (getFailoverManager() != null)
			{
				getFailoverManager().disableReplayInternal(m, 371, "Replay disabled because of active transaction", null);
			}
			else
			{
				// Without a manager, nothing is disabled; a SEVERE log entry is the only trace
				// before the write proceeds.
				global::oracle.jdbc.replay.driver.NonTxnReplayableClob.CLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.SEVERE, "On clob {0}, failover manager not set", this);
			}
			global::oracle.jdbc.replay.driver.NonTxnReplayableClob.CLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On clob {0}, exiting preForClobWrites()", this);
		}
		
		// After each call, a return value that is a replay proxy inherits this proxy's failover
		// manager, then the base post hook produces the result.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			56, 136, 103, 172})]
		[global::oracle.jdbc.proxy.annotation.Post]
		protected internal override object postForAll(global::java.lang.reflect.Method m, object obj)
		{
            if (obj is NonTxnReplayableBase)
			{
				NonTxnReplayableBase nonTxnReplayable = (NonTxnReplayableBase) obj;
				nonTxnReplayable.setFailoverManager(getFailoverManager());
			}
			return base.postForAll(m, obj);
		}
		
		// For void methods a SQLException goes to the base hook; the overload below does the same
		// for methods that return a value.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			69, 106})]
		[global::oracle.jdbc.proxy.annotation.OnError(typeof(global::java.sql.SQLException))]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override void onErrorVoidForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			base.onErrorVoidForAll(m, sqle);
		}
		
		[global::IKVM.Attributes.LineNumberTable((ushort)126)]
		[global::oracle.jdbc.proxy.annotation.OnError(typeof(global::java.sql.SQLException))]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override object onErrorForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			return base.onErrorForAll(m, sqle);
		}
		
		// Name passed to ReplayLoggerFactory to obtain this type's logger.
		private const string CLOB_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableClob";
		
		private static global::java.util.logging.Logger CLOB_REPLAY_LOGGER;
		
		// Initialises NonTxnReplayableBase first, then fetches the logger under the name above;
		// the write hook depends on this field.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 130, 165, 198, 103, 143})]
		static NonTxnReplayableClob()
		{
			global::oracle.jdbc.replay.driver.NonTxnReplayableBase.InitializeClass();
			CLOB_REPLAY_LOGGER = null;
			if (CLOB_REPLAY_LOGGER == null)
			{
				global::oracle.jdbc.replay.driver.NonTxnReplayableClob.CLOB_REPLAY_LOGGER = global::oracle.jdbc.replay.driver.ReplayLoggerFactory.getLogger(global::oracle.jdbc.replay.driver.NonTxnReplayableClob.CLOB_FEATURE_LOGGER_NAME);
			}
		}
		
		// Has no body; a call to it exists only to trigger the static constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		protected internal static void InitializeClobReplay()
		{
		}
	}
}
