// Stand-in for java.lang.String (Java class library, as IKVM maps it): Java strings are System.String, and Java's
// String methods are these static instancehelper_* forms that IKVM's converted code calls; newhelper is Java's
// new String(...). Results follow Java (trim cuts chars up to ' ', compareTo returns Java's difference).
namespace java.lang
{
    public sealed partial class String
    {
        // Not made: Java strings are System.String. The class is not static only so that String.class (the class
        // literal ClassLiteral<java.lang.String>) can name it; that Class stands for System.String.
        private String()
        {
        }

        /// <summary>Java's hashCode of a string: s[0]*31^(n-1) + ... + s[n-1], in int arithmetic.</summary>
        public static int instancehelper_hashCode(string _this)
        {
            if (_this == null)
            {
                throw new NullPointerException();
            }
            int hash = 0;
            foreach (char c in _this)
            {
                hash = unchecked(31 * hash + c);
            }
            return hash;
        }

        /// <summary>Java's new String(original): an equal string that is a new object.</summary>
        public static string newhelper(string original)
        {
            if (original == null)
            {
                throw new NullPointerException();
            }
            return new string(original.ToCharArray());
        }

        /// <summary>Java's trim: cuts every char up to and including ' ' (U+0020) from both ends.</summary>
        public static string instancehelper_trim(string _this)
        {
            int start = 0;
            int end = _this.Length;
            while (start < end && _this[start] <= ' ')
            {
                start++;
            }
            while (end > start && _this[end - 1] <= ' ')
            {
                end--;
            }
            return start > 0 || end < _this.Length ? _this.Substring(start, end - start) : _this;
        }

        /// <summary>Java's equals: true only for a string with the same chars.</summary>
        public static bool instancehelper_equals(string _this, object obj)
        {
            if (_this == null)
            {
                throw new NullPointerException();
            }
            string other = obj as string;
            return other != null && string.Equals(_this, other, global::System.StringComparison.Ordinal);
        }

        /// <summary>
        /// Java's compareTo: the difference of the first chars that differ, or else the difference of the lengths.
        /// </summary>
        public static int instancehelper_compareTo(string _this, string anotherString)
        {
            if (_this == null || anotherString == null)
            {
                throw new NullPointerException();
            }
            int limit = global::System.Math.Min(_this.Length, anotherString.Length);
            for (int i = 0; i < limit; i++)
            {
                if (_this[i] != anotherString[i])
                {
                    return _this[i] - anotherString[i];
                }
            }
            return _this.Length - anotherString.Length;
        }

        public static char instancehelper_charAt(string _this, int index)
        {
            if (index < 0 || index >= _this.Length)
            {
                throw new StringIndexOutOfBoundsException("index " + index + ", length " + _this.Length);
            }
            return _this[index];
        }

        /// <summary>
        /// Java's String.valueOf(Object), the text that string concatenation and StringBuilder.append use: "null" for
        /// null, Java's forms for booleans and floating-point numbers, otherwise toString().
        /// </summary>
        public static string valueOf(object obj)
        {
            if (obj == null)
            {
                return "null";
            }
            string text = obj as string;
            if (text != null)
            {
                return text;
            }
            Throwable throwable = obj as Throwable;
            if (throwable != null)
            {
                return throwable.toString();
            }
            if (obj is bool)
            {
                return (bool)obj ? "true" : "false";
            }
            if (obj is double)
            {
                return Double.toString((double)obj);
            }
            if (obj is float)
            {
                return Float.toString((float)obj);
            }
            if (obj is global::System.IFormattable)
            {
                return ((global::System.IFormattable)obj).ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
            }
            return obj.ToString();
        }
    }
}
