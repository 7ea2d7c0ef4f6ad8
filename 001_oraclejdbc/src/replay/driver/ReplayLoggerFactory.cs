/*
 * Reads and sets logging levels for the replay driver through java.util.logging. getLogger hands
 * out named loggers, while setLogLevel and getLogLevel both act on the
 * "oracle.jdbc.internal.replay" parent, which replay loggers named beneath it inherit from.
 * setLogLevel also pushes a non-null level onto every root handler, and it records its own
 * failures through a private logger.
 */
namespace oracle.jdbc.replay.driver
{
	public class ReplayLoggerFactory : global::java.lang.Object
	{
		/// <summary>
		/// Records the exceptions that setLogLevel swallows, at FINEST.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private)]
		private static global::java.util.logging.Logger logger;
		
		[global::IKVM.Attributes.LineNumberTable(43)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.logging.Logger getLogger(string str)
		{
			// Repeated calls with the same name reach the same named logger, so they share its
			// level and handlers.
			return global::java.util.logging.Logger.getLogger(str);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 128, 76, 176, 195, 112, 167, 233, 61, 251,
			74, 226, 61, 130, 150})]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synchronized | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setLogLevel(global::java.util.logging.Level l)
		{
			object obj = global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.replay.driver.ReplayLoggerFactory>.Value;
			// Locks on the class object, the same monitor a synchronized static method uses, so
			// concurrent calls cannot interleave setting the logger level with setting the handler
			// levels.
			lock (obj) {
				try {
					global::java.util.logging.Logger logger = global::java.util.logging.Logger.getLogger("oracle.jdbc.internal.replay");
					logger.setLevel(l);
					// A null level clears the replay logger's own level so that it inherits from
					// its parent again; the handlers keep whatever level they already had.
					if (l != null) {
						// The root handlers serve every logger, so this widens output beyond
						// replay. With l = FINE, a root ConsoleHandler at INFO would start passing
						// FINE records from any logger that reaches it.
						global::java.util.logging.Handler[] handlers = global::java.util.logging.Logger.getLogger("").getHandlers();
						for (int i = 0; i < handlers.Length; i++) {
							global::java.util.logging.Handler handler = handlers[i];
							handler.setLevel(l);
						}
					}
				} catch (global::System.Exception x) {
					global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					// Throwables that do not map to java.lang.Exception, such as an Error, are
					// rethrown unchanged. Any Exception, for instance a SecurityException from
					// setLevel, is logged at FINEST and swallowed, so the caller sees no failure.
					if (ex == null) {
						throw;
					}
					global::oracle.jdbc.replay.driver.ReplayLoggerFactory.logger.log(global::java.util.logging.Level.FINEST, "setLogLevel", ex);
				}
			}
		}
		
		[global::IKVM.Attributes.LineNumberTable(84)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.logging.Level getLogLevel()
		{
			global::java.util.logging.Logger logger = global::java.util.logging.Logger.getLogger("oracle.jdbc.internal.replay");
			// Returns null when no level has been set on this logger, including after
			// setLogLevel(null).
			return logger.getLevel();
		}
		
		[global::IKVM.Attributes.LineNumberTable(27)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReplayLoggerFactory() : base()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(29)]
		static ReplayLoggerFactory()
		{
			// Named after this class's canonical name, which lies outside the
			// "oracle.jdbc.internal.replay" tree, so setLogLevel does not change this logger's
			// level.
			global::oracle.jdbc.replay.driver.ReplayLoggerFactory.logger = global::java.util.logging.Logger.getLogger(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.replay.driver.ReplayLoggerFactory>.Value.getCanonicalName());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
	}
}
