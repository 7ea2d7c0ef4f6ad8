// Stand-in for java.util.logging.ConsoleHandler (Java class library, as IKVM maps it): the root logger's handler in
// Java's default configuration, level INFO, writing each record to the error output in the form of Java's
// SimpleFormatter (a line with the time and the logger's name, then "LEVEL: message").
namespace java.util.logging
{
    public partial class ConsoleHandler : Handler
    {
        public ConsoleHandler()
        {
            setLevel(Level.INFO);
        }

        internal override void write(Level recordLevel, string loggerName, string message)
        {
            string time = global::System.DateTime.Now.ToString("MMM dd, yyyy h:mm:ss tt", global::System.Globalization.CultureInfo.InvariantCulture);
            lock (global::System.Console.Error)
            {
                global::System.Console.Error.WriteLine(time + " " + loggerName + " log");
                global::System.Console.Error.WriteLine(recordLevel.getName() + ": " + message);
            }
        }
    }
}
