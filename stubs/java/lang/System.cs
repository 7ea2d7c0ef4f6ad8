// Stand-in for java.lang.System (Java class library, as IKVM maps it): Java's system properties and the clock. The
// properties hold the values this process has for the standard keys line.separator, file.separator,
// path.separator, user.name, user.home, user.dir and java.io.tmpdir; other keys are unset until setProperty. Inside
// namespace java.lang this class hides the System namespace, hence global::System here.
namespace java.lang
{
    public static partial class System
    {
        private static readonly global::System.Collections.Generic.Dictionary<string, string> properties = initialProperties();

        private static global::System.Collections.Generic.Dictionary<string, string> initialProperties()
        {
            global::System.Collections.Generic.Dictionary<string, string> values = new global::System.Collections.Generic.Dictionary<string, string>();
            values["line.separator"] = global::System.Environment.NewLine;
            values["file.separator"] = global::System.IO.Path.DirectorySeparatorChar.ToString();
            values["path.separator"] = global::System.IO.Path.PathSeparator.ToString();
            values["user.name"] = global::System.Environment.UserName;
            values["user.home"] = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile);
            values["user.dir"] = global::System.IO.Directory.GetCurrentDirectory();
            values["java.io.tmpdir"] = global::System.IO.Path.GetTempPath();
            return values;
        }

        /// <summary>The property's value, or null when it is not set.</summary>
        public static string getProperty(string key)
        {
            checkKey(key);
            lock (properties)
            {
                string value;
                return properties.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>The property's value, or def when it is not set.</summary>
        public static string getProperty(string key, string def)
        {
            return getProperty(key) ?? def;
        }

        /// <summary>Sets the property; returns its value before, or null. A null value throws NullPointerException.</summary>
        public static string setProperty(string key, string value)
        {
            checkKey(key);
            if (value == null)
            {
                throw new NullPointerException();
            }
            lock (properties)
            {
                string previous;
                properties.TryGetValue(key, out previous);
                properties[key] = value;
                return previous;
            }
        }

        private static void checkKey(string key)
        {
            if (key == null)
            {
                throw new NullPointerException("key can't be null");
            }
            if (key.Length == 0)
            {
                throw new IllegalArgumentException("key can't be empty");
            }
        }

        /// <summary>Milliseconds since 1970-01-01T00:00:00Z.</summary>
        public static long currentTimeMillis()
        {
            return (global::System.DateTime.UtcNow.Ticks - 621355968000000000L) / 10000;
        }
    }
}
