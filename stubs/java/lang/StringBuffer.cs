// Stand-in for java.lang.StringBuffer (Java class library, as IKVM maps it): a mutable sequence of chars, synchronized as in Java, over a .NET
// System.Text.StringBuilder. append writes Java's text of each value (String.valueOf: "null", "true", Java's
// floating-point form).
namespace java.lang
{
    public sealed partial class StringBuffer : Object
    {
        /// <summary>
        /// Appends and reads lock this builder, not the StringBuffer itself as Java's synchronized
        /// methods do, so synchronizing on the StringBuffer does not hold them off.
        /// </summary>
        private readonly global::System.Text.StringBuilder chars;

        public StringBuffer()
        {
            chars = new global::System.Text.StringBuilder(16);
        }

        public StringBuffer(string str)
        {
            if (str == null)
            {
                throw new NullPointerException();
            }
            chars = new global::System.Text.StringBuilder(str, str.Length + 16);
        }

        public StringBuffer append(string str)
        {
            lock (chars) chars.Append(str ?? "null");
            return this;
        }

        public StringBuffer append(object obj)
        {
            return append(String.valueOf(obj));
        }

        public StringBuffer append(bool b)
        {
            return append(b ? "true" : "false");
        }

        public StringBuffer append(char c)
        {
            lock (chars) chars.Append(c);
            return this;
        }

        public StringBuffer append(int i)
        {
            return append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public StringBuffer append(long l)
        {
            return append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public StringBuffer append(float f)
        {
            return append(Float.toString(f));
        }

        public StringBuffer append(double d)
        {
            return append(Double.toString(d));
        }

        public StringBuffer append(char[] str)
        {
            // A null array appends nothing here, as .NET's Append ignores null, unlike Java, which
            // throws NullPointerException.
            lock (chars) chars.Append(str);
            return this;
        }

        /// <summary>Appends len chars of str from offset.</summary>
        public StringBuffer append(char[] str, int offset, int len)
        {
            if (offset < 0 || len < 0 || offset > str.Length - len)
            {
                throw new IndexOutOfBoundsException("offset " + offset + ", count " + len + ", length " + str.Length);
            }
            lock (chars) chars.Append(str, offset, len);
            return this;
        }

        public int length()
        {
            lock (chars) return chars.Length;
        }

        /// <summary>The chars from start up to (not including) end.</summary>
        public string substring(int start, int end)
        {
            lock (chars)
            {
                if (start < 0 || end > chars.Length || start > end)
                {
                    throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + chars.Length);
                }
                return chars.ToString(start, end - start);
            }
        }

        public override string toString()
        {
            lock (chars) return chars.ToString();
        }
    }
}
