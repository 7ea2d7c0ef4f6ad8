/*
 * NonTxnReplayableArray is an abstract proxy base for array objects: it runs hooks before and
 * after each proxied call and when a call throws SQLException. The pre-call and error hooks pass
 * straight to NonTxnReplayableBase. The post-call hook first hands this proxy's failover manager
 * to any returned object that is itself a NonTxnReplayableBase, so objects obtained from an array
 * share its manager. The delegate, the creator and the four getResultSet overloads are abstract
 * and come from a concrete subclass. A static constructor fetches one shared logger when the type
 * is first initialized.
 */
using java = global::java;
namespace oracle.jdbc.replay.driver
{
    /// <summary>
    /// The Implements attribute records the Replayable interface. ProxyFor lists java.sql.Array,
    /// oracle.jdbc.OracleArray and oracle.jdbc.internal.OracleArray as the interfaces this class
    /// stands in for.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] {
"oracle.jdbc.replay.driver.Replayable"})]
    [global::oracle.jdbc.proxy.annotation.ProxyFor(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/ProxyFor;", "value", new object[] {
(System.Byte)91, new object[] {
(System.Byte)99, "Ljava/sql/Array, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"},
new object[] {
(System.Byte)99, "Loracle/jdbc/OracleArray, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"},
new object[] {
(System.Byte)99, "Loracle/jdbc/internal/OracleArray, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}}})]
    public abstract class NonTxnReplayableArray : global::oracle.jdbc.replay.driver.NonTxnReplayableBase, global::oracle.jdbc.replay.driver.Replayable
    {
        // This holds the same text the static constructor passes as a literal, so changing one
        // does not change the other.
        private const global::System.String ARRAY_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableArray";
        // One logger is shared by every instance; only the static constructor assigns it.
        private static global::java.util.logging.Logger ARRAY_REPLAY_LOGGER;
    
        [global::IKVM.Attributes.LineNumberTable(47)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NonTxnReplayableArray()
        {
        }
    
        // The Pre hook receives the invoked method, the target and its arguments before the call
        // runs. It adds nothing of its own, so all pre-call behaviour comes from the base.
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 20, 107 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::oracle.jdbc.proxy.annotation.Pre(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/Pre;"})]
        protected internal override void preForAll(global::java.lang.reflect.Method m, object obj, params object[] args)
        {
            base.preForAll(m, obj, args);
        }
    
        // The Post hook gets the method and the object the call produced, and returns what the
        // caller will see.
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 27, 136, 103, 172 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::oracle.jdbc.proxy.annotation.Post(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/Post;"})]
        protected internal override object postForAll(global::java.lang.reflect.Method m, object obj)
        {
            {
            // Only a non-null result that is a NonTxnReplayableBase is touched. For example, a
            // proxied result set returned by getResultSet gets this array's failover manager.
            // Strings, numbers and null skip this step unchanged.
            if(((object)obj != null) && (obj is global::oracle.jdbc.replay.driver.NonTxnReplayableBase)) {
                global::oracle.jdbc.replay.driver.NonTxnReplayableBase obj_1 = ((global::oracle.jdbc.replay.driver.NonTxnReplayableBase) obj);
          obj_1.setFailoverManager(getFailoverManager());
            }
            }
            // The manager is set before the base runs, so the base already sees a result linked to
            // it. The base's return value, not obj, is what the caller receives.
            return base.postForAll(m, obj);
        }
    
        // Hook for methods that return nothing. The SQLException is handed to the base unchanged,
        // and any rethrow or other handling happens there.
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 40, 106 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.OnError(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value", new object[] {
(System.Byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}})]
        protected internal override void onErrorVoidForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
        {
            base.onErrorVoidForAll(m, sqle);
        }
    
        // Value-returning counterpart of the hook above: whatever the base returns or throws
        // reaches the caller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(97)]
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.OnError(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value", new object[] {
(System.Byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}})]
        protected internal override object onErrorForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException sqle)
        {
            return base.onErrorForAll(m, sqle);
        }
    
        // The subclass owns the wrapped real array. The proxy framework reads it through this hook
        // and replaces it through the next one.
        [global::oracle.jdbc.proxy.annotation.GetDelegate(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/GetDelegate;"})]
        protected internal abstract override object getDelegate();
    
        [global::oracle.jdbc.proxy.annotation.SetDelegate(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/SetDelegate;"})]
        protected internal abstract override void setDelegate(object obj);
    
        // The subclass supplies the creator object that the framework reads through this hook.
        [global::oracle.jdbc.proxy.annotation.GetCreator(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/GetCreator;"})]
        protected internal abstract override object getCreator();
    
        // The ProxyResult attribute with the CREATE policy marks the result set from this
        // overload, and from the three below, to be created as a proxy.
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.ProxyResult(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value", new object[] {
(System.Byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CREATE"}})]
        public abstract global::java.sql.ResultSet getResultSet();
    
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.ProxyResult(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value", new object[] {
(System.Byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CREATE"}})]
        public abstract global::java.sql.ResultSet getResultSet(long l, int i);
    
        // As in java.sql.Array, l is the starting index, i is the element count, and m maps SQL
        // type names to Java classes.
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.ProxyResult(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value", new object[] {
(System.Byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CREATE"}})]
        [global::IKVM.Attributes.Signature("(JILjava/util/Map<Ljava/lang/String;Ljava/lang/Class<*>;>;)Ljava/sql/ResultSet;")]
        public abstract global::java.sql.ResultSet getResultSet(long l, int i, global::java.util.Map m);
    
        [global::IKVM.Attributes.Throws(new string[] {
"java.sql.SQLException"})]
        [global::oracle.jdbc.proxy.annotation.ProxyResult(new object[] {
(System.Byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value", new object[] {
(System.Byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CREATE"}})]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Class<*>;>;)Ljava/sql/ResultSet;")]
        public abstract global::java.sql.ResultSet getResultSet(global::java.util.Map m);
    
        // The field is cleared and then tested, so the factory lookup runs exactly once, the first
        // time the type is initialized.
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 129, 165, 198, 103, 143 })]
        static NonTxnReplayableArray()
        {
            ARRAY_REPLAY_LOGGER = null;
            if(((object)ARRAY_REPLAY_LOGGER == null))
            {
                ARRAY_REPLAY_LOGGER = oracle.jdbc.replay.driver.ReplayLoggerFactory.getLogger("oracle.jdbc.internal.replay.NonTxnReplayableArray");
            }
        }
    }
}
