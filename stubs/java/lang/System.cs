// Stand-in for java.lang.System (Java class library, as IKVM maps it): Java's system properties and the clock. The
// properties hold the values this process has for the standard keys line.separator, file.separator,
// path.separator, user.name, user.home, user.dir, java.io.tmpdir and java.library.path (System.Library.cs); other keys are unset until setProperty. Inside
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
            values["java.library.path"] = defaultLibraryPath();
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

        /// <summary>
        /// Java's System.arraycopy: copies length elements of the array src from srcPos into the array dest from
        /// destPos, as if through a temporary copy (the two ranges may overlap in one array). A null array throws
        /// NullPointerException; a range outside either array ArrayIndexOutOfBoundsException, before anything is copied;
        /// arrays that are not arrays, or of different primitive types, ArrayStoreException; between reference arrays,
        /// an element that dest cannot hold throws ArrayStoreException, after the elements before it are copied.
        /// </summary>
        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null)
            {
                throw new NullPointerException();
            }
            global::System.Array from = src as global::System.Array;
            global::System.Array to = dest as global::System.Array;
            if (from == null || to == null || from.Rank != 1 || to.Rank != 1)
            {
                throw new ArrayStoreException("arraycopy: " + (from == null || from.Rank != 1 ? "source" : "destination") + " type " + Class.javaName((from == null || from.Rank != 1 ? src : dest).GetType()) + " is not an array");
            }
            global::System.Type fromType = from.GetType().GetElementType();
            global::System.Type toType = to.GetType().GetElementType();
            if ((fromType.IsValueType || toType.IsValueType) && fromType != toType)
            {
                throw new ArrayStoreException("arraycopy: type mismatch: can not copy " + Class.javaName(from.GetType()) + " into " + Class.javaName(to.GetType()));
            }
            if (length < 0)
            {
                throw new ArrayIndexOutOfBoundsException("arraycopy: length " + length + " is negative");
            }
            if (srcPos < 0 || srcPos > from.Length - length)
            {
                throw new ArrayIndexOutOfBoundsException("arraycopy: " + (srcPos < 0 ? "source index " + srcPos + " out of bounds" : "last source index " + ((long)srcPos + length) + " out of bounds") + " for length " + from.Length);
            }
            if (destPos < 0 || destPos > to.Length - length)
            {
                throw new ArrayIndexOutOfBoundsException("arraycopy: " + (destPos < 0 ? "destination index " + destPos + " out of bounds" : "last destination index " + ((long)destPos + length) + " out of bounds") + " for length " + to.Length);
            }
            if (fromType.IsValueType || toType.IsAssignableFrom(fromType))
            {
                global::System.Array.Copy(from, srcPos, to, destPos, length);
                return;
            }
            // Reference arrays whose element types differ: each element is checked as it is stored.
            object[] elements = new object[length];
            global::System.Array.Copy(from, srcPos, elements, 0, length);
            for (int i = 0; i < length; i++)
            {
                object element = elements[i];
                if (element != null && !toType.IsInstanceOfType(element))
                {
                    throw new ArrayStoreException("arraycopy: element type mismatch: can not cast one of the elements of " + Class.javaName(from.GetType()) + " to the type of the destination array, " + Class.javaName(toType));
                }
                to.SetValue(element, destPos + i);
            }
        }
    }
}
