// Stand-in for java.util.logging.Logger (Java class library, as IKVM maps it): a named logger, one per name, in the
// hierarchy of Java's LogManager by name ("a.b" is the parent of "a.b.c", "" is the root): a logger without a level of
// its own takes its nearest ancestor's, the root's being INFO; a record the logger lets through goes to the handlers
// of the logger and of its ancestors (the root has one ConsoleHandler, level INFO, as in Java's default
// configuration), each writing it if its level is not below the handler's. Messages with parameters are formatted as
// Java's Formatter does ({0}, {1} ...).
using global::System.Collections.Generic;

namespace java.util.logging
{
    public partial class Logger : global::java.lang.Object
    {
        private static readonly Dictionary<string, Logger> loggers = new Dictionary<string, Logger>();

        private readonly string name;

        private volatile Level level;

        private global::System.Collections.Generic.List<Handler> handlers;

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

        /// <summary>Logs the message at the level, if the logger lets the level through (isLoggable).</summary>
        public virtual void log(Level recordLevel, string msg)
        {
            if (!isLoggable(recordLevel))
            {
                return;
            }
            publish(recordLevel, msg);
        }

        /// <summary>The logger's own level; null makes it take its parent's.</summary>
        public virtual void setLevel(Level newLevel)
        {
            level = newLevel;
        }

        /// <summary>The logger's own level: null when it takes its parent's.</summary>
        public virtual Level getLevel()
        {
            return level;
        }

        /// <summary>The logger's handlers (the root's: one ConsoleHandler, as Java's default configuration gives it).</summary>
        public virtual Handler[] getHandlers()
        {
            lock (this)
            {
                if (handlers == null)
                {
                    handlers = new global::System.Collections.Generic.List<Handler>();
                    if (name.Length == 0)
                    {
                        handlers.Add(new ConsoleHandler());
                    }
                }
                return handlers.ToArray();
            }
        }

        /// <summary>Whether a record of the level passes the logger: not below its own level or, without one, its nearest ancestor's.</summary>
        public virtual bool isLoggable(Level recordLevel)
        {
            Level effective = effectiveLevel();
            return recordLevel.intValue() >= effective.intValue() && effective.intValue() != Level.OFF.intValue();
        }

        public virtual void log(Level recordLevel, string msg, object param1)
        {
            log(recordLevel, msg, new object[] { param1 });
        }

        public virtual void log(Level recordLevel, string msg, object[] parameters)
        {
            if (!isLoggable(recordLevel))
            {
                return;
            }
            publish(recordLevel, format(msg, parameters));
        }

        /// <summary>Logs the message with the throwable's description and stack trace on the lines after it.</summary>
        public virtual void log(Level recordLevel, string msg, global::java.lang.Throwable thrown)
        {
            if (!isLoggable(recordLevel))
            {
                return;
            }
            publish(recordLevel, thrown == null ? msg : msg + global::System.Environment.NewLine + global::java.lang.Throwable.describe(thrown) + global::System.Environment.NewLine + thrown.StackTrace);
        }

        /// <summary>The nearest level set on the logger or its ancestors; INFO when none is.</summary>
        private Level effectiveLevel()
        {
            for (Logger logger = this; logger != null; logger = logger.parent())
            {
                Level own = logger.level;
                if (own != null)
                {
                    return own;
                }
            }
            return Level.INFO;
        }

        /// <summary>The nearest existing ancestor by name ("a.b" for "a.b.c", the root "" last); null for the root.</summary>
        private Logger parent()
        {
            if (name.Length == 0)
            {
                return null;
            }
            string ancestor = name;
            lock (loggers)
            {
                while (true)
                {
                    int dot = ancestor.LastIndexOf('.');
                    ancestor = dot < 0 ? "" : ancestor.Substring(0, dot);
                    Logger found;
                    if (loggers.TryGetValue(ancestor, out found))
                    {
                        return found;
                    }
                    if (ancestor.Length == 0)
                    {
                        break;
                    }
                }
            }
            return getLogger("");
        }

        /// <summary>Hands the record to the handlers of the logger and of its ancestors.</summary>
        private void publish(Level recordLevel, string message)
        {
            for (Logger logger = this; logger != null; logger = logger.parent())
            {
                foreach (Handler handler in logger.getHandlers())
                {
                    handler.publish(recordLevel, name, message);
                }
            }
        }

        /// <summary>The message with {0}, {1} ... replaced by the parameters' strings (Java's String.valueOf), as Java's Formatter does.</summary>
        private static string format(string msg, object[] parameters)
        {
            if (msg == null || parameters == null || parameters.Length == 0)
            {
                return msg;
            }
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(msg);
            for (int i = 0; i < parameters.Length; i++)
            {
                object parameter = parameters[i];
                string value = parameter == null ? "null" : parameter is global::java.lang.Object ? ((global::java.lang.Object)parameter).toString() : parameter.ToString();
                text.Replace("{" + i + "}", value);
            }
            return text.ToString();
        }
    }
}
