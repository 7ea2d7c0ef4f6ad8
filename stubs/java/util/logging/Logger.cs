// Stand-in for java.util.logging.Logger (Java class library, as IKVM maps it): a named logger, one per name. As with
// Java's default configuration, records of level INFO and above are written to the error output, in the form of
// Java's SimpleFormatter (a line with the time and the logger's name, then "LEVEL: message").
using global::System.Collections.Generic;

namespace java.util.logging
{
    public partial class Logger : global::java.lang.Object
    {
        private static readonly Dictionary<string, Logger> loggers = new Dictionary<string, Logger>();

        private readonly string name;

        protected Logger(string name)
        {
            this.name = name;
        }

        /// <summary>The logger of that name, made the first time it is asked for.</summary>
        public static Logger getLogger(string name)
        {
            if (name == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            lock (loggers)
            {
                Logger logger;
                if (!loggers.TryGetValue(name, out logger))
                {
                    logger = new Logger(name);
                    loggers.Add(name, logger);
                }
                return logger;
            }
        }

        /// <summary>Logs the message at the level; levels below INFO are not written.</summary>
        public virtual void log(Level level, string msg)
        {
            if (level.intValue() < Level.INFO.intValue())
            {
                return;
            }
            string time = global::System.DateTime.Now.ToString("MMM dd, yyyy h:mm:ss tt", global::System.Globalization.CultureInfo.InvariantCulture);
            global::System.Console.Error.WriteLine(time + " " + name + " log");
            global::System.Console.Error.WriteLine(level.getName() + ": " + msg);
        }
    }
}
