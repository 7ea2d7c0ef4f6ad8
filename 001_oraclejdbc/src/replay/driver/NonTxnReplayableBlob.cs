/*
 * Wraps BLOB objects for the replay driver's proxy layer and turns replay off when a write reaches
 * the BLOB outside a replay. Generic hooks run before, after and on a SQLException for each
 * proxied call, and mostly defer to NonTxnReplayableBase. A second before-call hook fires only for
 * the write methods listed on it. After each call, a result that is itself a replay proxy receives
 * this proxy's failover manager; the write hook later uses that same manager to disable replay.
 */
namespace oracle.jdbc.replay.driver
{
	[global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.replay.driver.Replayable" })]
	[global::oracle.jdbc.proxy.annotation.ProxyFor(new object[] { typeof(global::java.sql.Blob), typeof(global::oracle.jdbc.OracleBlob), typeof(global::oracle.jdbc.@internal.OracleBlob) })]
	public abstract class NonTxnReplayableBlob : global::oracle.jdbc.replay.driver.NonTxnReplayableBase, global::oracle.jdbc.replay.driver.Replayable
	{
		
		[global::oracle.jdbc.proxy.annotation.GetDelegate]
		protected internal abstract override object getDelegate();
		
		[global::oracle.jdbc.proxy.annotation.SetDelegate]
		protected internal abstract override void setDelegate(object obj);
		
		[global::oracle.jdbc.proxy.annotation.GetCreator]
		protected internal abstract override object getCreator();
		
		[global::IKVM.Attributes.LineNumberTable((ushort)43)]
		public NonTxnReplayableBlob() : 
				base()
		{
		}
		
		// Generic hook before every call; it only forwards to the base class.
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
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "setBytes", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" },
					new object[] { (byte)99, "[B" } } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "setBytes", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" },
					new object[] { (byte)99, "[B" },
					new object[] { (byte)99, "I" },
					new object[] { (byte)99, "I" } } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "truncate", "args", new object[] {
					(byte)91,
					new object[] { (byte)99, "J" } } } } })]
		protected internal virtual void preForBlobWrites(global::java.lang.reflect.Method m, object obj, params object[] objarr)
		{
			// Acts only while replay is enabled and not running. During a replay, or while replay
			// is off, the write proceeds and replay state is left unchanged.
			global::oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle rep = getFailoverManager().getReplayLifecycle();
			if (rep != global::oracle.jdbc.replay.driver.FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			global::oracle.jdbc.replay.driver.NonTxnReplayableBlob.BLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On blob {0}, entering preForBlobWrites({1})", new object[] { this, m.getName() });
			// Disables replay through the failover manager, passing the method, code 371 and a
			// reason stating that a transaction is active.
			if (getFailoverManager() != null)
			{
				getFailoverManager().disableReplayInternal(m, 371, "Replay disabled because of active transaction", null);
			}
			else
			{
				// Without a manager, replay cannot be turned off. The write still proceeds, and
				// only a SEVERE entry records it.
				global::oracle.jdbc.replay.driver.NonTxnReplayableBlob.BLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.SEVERE, "On blob {0}, failover manager not set", this);
			}
			global::oracle.jdbc.replay.driver.NonTxnReplayableBlob.BLOB_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On blob {0}, exiting preForBlobWrites()", this);
		}
		
		// A result that is a replay proxy, such as a proxied object returned by the call, gets
		// this proxy's failover manager, so its own hooks reach the same manager.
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
		
		// SQLException hooks for void and value-returning calls; both rely wholly on the base
		// class.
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
		
		private const string BLOB_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableBlob";
		
		// FINER entries trace entry to and exit from the write hook; a SEVERE entry flags a
		// missing failover manager.
		private static global::java.util.logging.Logger BLOB_REPLAY_LOGGER;
		
		// The base class is initialised first, then the logger is fetched by the name above. The
		// write hook logs through this field.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 130, 165, 198, 103, 143})]
		static NonTxnReplayableBlob()
		{
			global::oracle.jdbc.replay.driver.NonTxnReplayableBase.InitializeClass();
			BLOB_REPLAY_LOGGER = null;
			if (BLOB_REPLAY_LOGGER == null)
			{
				global::oracle.jdbc.replay.driver.NonTxnReplayableBlob.BLOB_REPLAY_LOGGER = global::oracle.jdbc.replay.driver.ReplayLoggerFactory.getLogger(global::oracle.jdbc.replay.driver.NonTxnReplayableBlob.BLOB_FEATURE_LOGGER_NAME);
			}
		}
		
		// Empty body; calling it only triggers the static constructor and so the logger setup.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		protected internal static void InitializeBlobReplay()
		{
		}
	}
}
