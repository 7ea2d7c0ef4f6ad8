/*
 * Abstract proxy base for struct objects, declared through ProxyFor for java.sql.Struct and both
 * OracleStruct interfaces; the delegate and creator accessors are left to a concrete subclass. The
 * pre, post and error hooks run around proxied calls and mostly forward to NonTxnReplayableBase.
 * The post hook first hands this struct's failover manager to any replayable object a call
 * returns, so proxies reached from this struct share it. getJavaSqlConnection answers with the
 * failover manager's connection proxy. The static constructor prepares the base class and then
 * obtains a logger through ReplayLoggerFactory.
 */
namespace oracle.jdbc.replay.driver
{
	[global::IKVM.Attributes.Implements(new string[] {
		"oracle.jdbc.replay.driver.Replayable"})]
	[global::oracle.jdbc.proxy.annotation.ProxyFor(new object[] {
		(byte)64, "Loracle/jdbc/proxy/annotation/ProxyFor;", "value", new object[] {
			(byte)91, new object[] {
				(byte)99, "Ljava/sql/Struct, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}, new object[] {
				(byte)99, "Loracle/jdbc/OracleStruct, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}, new object[] {
				(byte)99, "Loracle/jdbc/internal/OracleStruct, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}}})]
	public abstract class NonTxnReplayableStruct : global::oracle.jdbc.replay.driver.NonTxnReplayableBase, global::oracle.jdbc.replay.driver.Replayable
	{
		// Abstract accessors marked GetDelegate, SetDelegate and GetCreator. A concrete subclass
		// supplies storage for the wrapped struct and for the object that created this proxy, and
		// the base class works through these overrides.
		[global::oracle.jdbc.proxy.annotation.GetDelegate(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/GetDelegate;"})]
		protected internal override abstract object getDelegate();
		[global::oracle.jdbc.proxy.annotation.SetDelegate(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/SetDelegate;"})]
		protected internal override abstract void setDelegate(object obj);
		[global::oracle.jdbc.proxy.annotation.GetCreator(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/GetCreator;"})]
		protected internal override abstract object getCreator();
		// The name sits under "oracle.jdbc.internal.replay". In java.util.logging this logger
		// therefore inherits the level that ReplayLoggerFactory.setLogLevel places on that parent,
		// as long as its own level stays unset.
		private const string STRUCT_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableStruct";
		private static global::java.util.logging.Logger STRUCT_REPLAY_LOGGER;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		protected internal static void InitializeStatics()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(43)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NonTxnReplayableStruct() : base()
		{
		}
		
		// Marked as the Pre hook. It adds nothing of its own and passes the method, target and
		// arguments straight to the base version.
		[global::oracle.jdbc.proxy.annotation.Pre(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/Pre;"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			16, 107})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void preForAll(global::java.lang.reflect.Method m, object obj, params object[] objarr)
		{
			base.preForAll(m, obj, objarr);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			23, 136, 103, 172})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::oracle.jdbc.proxy.annotation.Post(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/Post;"})]
		protected internal override object postForAll(global::java.lang.reflect.Method m, object obj)
		{
			// Only results that are themselves replayable proxies are touched. Any other result,
			// including null, goes to the base hook unchanged.
			if (obj is global::oracle.jdbc.replay.driver.NonTxnReplayableBase) {
				global::oracle.jdbc.replay.driver.NonTxnReplayableBase nonTxnReplayableBase = (global::oracle.jdbc.replay.driver.NonTxnReplayableBase) obj;
				// The failover manager is set on the returned proxy before the base post hook
				// runs, so the base already sees the object wired to the same manager as this
				// struct.
				nonTxnReplayableBase.setFailoverManager(this.getFailoverManager());
			}
			return base.postForAll(m, obj);
		}
		
		// Error hook for void methods that throw SQLException. It only delegates, so any handling
		// or rethrow comes from the base version.
		[global::oracle.jdbc.proxy.annotation.OnError(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value", new object[] {
				(byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			36, 106})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override void onErrorVoidForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			base.onErrorVoidForAll(m, sqle);
		}
		
		// Works like the void error hook, but for methods with a result; whatever the base returns
		// or throws is passed through.
		[global::IKVM.Attributes.LineNumberTable(93)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::oracle.jdbc.proxy.annotation.OnError(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value", new object[] {
				(byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}})]
		[global::IKVM.Attributes.Throws("java.sql.SQLException")]
		protected internal override object onErrorForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
		{
			return base.onErrorForAll(m, sqle);
		}
		
		[global::IKVM.Attributes.LineNumberTable(114)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::oracle.jdbc.proxy.annotation.ProxyResult(new object[] {
			(byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value", new object[] {
				(byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "MANUAL"}})]
		public virtual global::java.sql.Connection getJavaSqlConnection()
		{
			// Returns the connection proxy held by the failover manager, not a connection taken
			// from the wrapped struct. If the manager's proxy is not a java.sql.Connection, the
			// cast fails with a ClassCastException. The ProxyResult attribute sets the result
			// policy to MANUAL.
			return (global::java.sql.Connection) this.getFailoverManager().getConnectionProxy();
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 130, 165, 198, 103, 143})]
		static NonTxnReplayableStruct()
		{
			// Runs the base class's static set-up before this class assigns its own statics.
			global::oracle.jdbc.replay.driver.NonTxnReplayableBase.InitializeClass();
			global::oracle.jdbc.replay.driver.NonTxnReplayableStruct.STRUCT_REPLAY_LOGGER = null;
			if (global::oracle.jdbc.replay.driver.NonTxnReplayableStruct.STRUCT_REPLAY_LOGGER == null) {
				// Looks the logger up by name through ReplayLoggerFactory.getLogger, so every
				// caller using this name gets the same named logger.
				global::oracle.jdbc.replay.driver.NonTxnReplayableStruct.STRUCT_REPLAY_LOGGER = global::oracle.jdbc.replay.driver.ReplayLoggerFactory.getLogger(global::oracle.jdbc.replay.driver.NonTxnReplayableStruct.STRUCT_FEATURE_LOGGER_NAME);
			}
		}
	}
}
