/*
 * Wraps Oracle BFILE objects for the replay driver's proxy layer, with hooks that run before,
 * after and on a SQLException for each proxied call. The before-call and error hooks defer to
 * NonTxnReplayableBase. The after-call hook hands this proxy's failover manager to any result that
 * is itself a replay proxy, so objects obtained through a BFILE share its manager. Unlike the Blob
 * and Clob wrappers, it has no hook on write methods.
 */
namespace oracle.jdbc.replay.driver
{
	[global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.replay.driver.Replayable" })]
	[global::oracle.jdbc.proxy.annotation.ProxyFor(new object[] { typeof(global::oracle.jdbc.OracleBfile), typeof(global::oracle.jdbc.@internal.OracleBfile) })]
	public abstract class NonTxnReplayableBfile : global::oracle.jdbc.replay.driver.NonTxnReplayableBase, global::oracle.jdbc.replay.driver.Replayable
	{
		
		// The delegate and creator accessors stay abstract; the proxy annotations mark which
		// method reads the wrapped object, which replaces it, and which returns its creator.
		[global::oracle.jdbc.proxy.annotation.GetDelegate]
		protected internal abstract override object getDelegate();
		
		[global::oracle.jdbc.proxy.annotation.SetDelegate]
		protected internal abstract override void setDelegate(object obj);
		
		[global::oracle.jdbc.proxy.annotation.GetCreator]
		protected internal abstract override object getCreator();
		
		[global::IKVM.Attributes.LineNumberTable((ushort)39)]
		public NonTxnReplayableBfile() : 
				base()
		{
		}
		
		// Runs before every proxied call and adds nothing to the base behaviour.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			12, 107})]
		[global::oracle.jdbc.proxy.annotation.Pre]
		protected internal override void preForAll(global::java.lang.reflect.Method m, object obj, params object[] objarr)
		{
			base.preForAll(m, obj, objarr);
		}
		
		// obj is the call's return value. If it is a replay proxy, it takes this proxy's failover
		// manager before the base hook runs; a null manager is passed on as null.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			19, 136, 103, 172})]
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
		
		// Both SQLException hooks defer entirely to the base class: this one for void methods, the
		// next for methods that return a value.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			32, 106})]
		[global::oracle.jdbc.proxy.annotation.OnError(typeof(global::java.sql.SQLException))]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override void onErrorVoidForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			base.onErrorVoidForAll(m, sqle);
		}
		
		[global::IKVM.Attributes.LineNumberTable((ushort)89)]
		[global::oracle.jdbc.proxy.annotation.OnError(typeof(global::java.sql.SQLException))]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override object onErrorForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			return base.onErrorForAll(m, sqle);
		}
		
		private const string BFILE_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableBfile";
		
		private static global::java.util.logging.Logger BFILE_REPLAY_LOGGER;
		
		// The base class is initialised first; the logger is then fetched from ReplayLoggerFactory
		// under the name above.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 131, 165, 198, 103, 143})]
		static NonTxnReplayableBfile()
		{
			global::oracle.jdbc.replay.driver.NonTxnReplayableBase.InitializeClass();
			BFILE_REPLAY_LOGGER = null;
			if (BFILE_REPLAY_LOGGER == null)
			{
				global::oracle.jdbc.replay.driver.NonTxnReplayableBfile.BFILE_REPLAY_LOGGER = global::oracle.jdbc.replay.driver.ReplayLoggerFactory.getLogger(global::oracle.jdbc.replay.driver.NonTxnReplayableBfile.BFILE_FEATURE_LOGGER_NAME);
			}
		}
		
		// Has an empty body; calling it only forces the static constructor to run.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		protected internal static void InitializeBfileReplay()
		{
		}
	}
}
