// Stand-in for java.util.logging.Handler (Java class library, as IKVM maps it): where a logger's records go. A record
// below the handler's level is dropped; the root logger's handler (ConsoleHandler) writes the rest to the error
// output.
namespace java.util.logging
{
    public abstract partial class Handler : global::java.lang.Object
    {
        private volatile Level level = Level.ALL;

        public virtual void setLevel(Level newLevel)
        {
            if (newLevel == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            level = newLevel;
        }

        public virtual Level getLevel()
        {
            return level;
        }

        /// <summary>Writes the record (its level, the logger's name, the formatted message) if its level is not below the handler's.</summary>
        internal void publish(Level recordLevel, string loggerName, string message)
        {
            if (recordLevel.intValue() < level.intValue() || level.intValue() == Level.OFF.intValue())
            {
                return;
            }
            write(recordLevel, loggerName, message);
        }

        internal abstract void write(Level recordLevel, string loggerName, string message);
    }
}
