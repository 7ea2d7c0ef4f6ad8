// Stand-in for java.lang.StringBuilder (Java class library, as IKVM maps it): a mutable sequence of chars, over a .NET
// System.Text.StringBuilder. append writes Java's text of each value (String.valueOf: "null", "true", Java's
// floating-point form).
namespace java.lang
{
    public sealed partial class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder chars;

        public StringBuilder()
        {
            chars = new global::System.Text.StringBuilder(16);
        }

        public StringBuilder(string str)
        {
            if (str == null)
            {
                throw new NullPointerException();
            }
            chars = new global::System.Text.StringBuilder(str, str.Length + 16);
        }

        public StringBuilder append(string str)
        {
            chars.Append(str ?? "null");
            return this;
        }

        public StringBuilder append(object obj)
        {
            return append(String.valueOf(obj));
        }

        public StringBuilder append(bool b)
        {
            return append(b ? "true" : "false");
        }

        public StringBuilder append(char c)
        {
            chars.Append(c);
            return this;
        }

        public StringBuilder append(int i)
        {
            return append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public StringBuilder append(long l)
        {
            return append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public StringBuilder append(float f)
        {
            return append(Float.toString(f));
        }

        public StringBuilder append(double d)
        {
            return append(Double.toString(d));
        }

        public StringBuilder append(char[] str)
        {
            // A null array appends nothing here, as .NET's Append ignores null, unlike Java, which
            // throws NullPointerException.
            chars.Append(str);
            return this;
        }

        /// <summary>Appends len chars of str from offset.</summary>
        public StringBuilder append(char[] str, int offset, int len)
        {
            if (offset < 0 || len < 0 || offset > str.Length - len)
            {
                throw new IndexOutOfBoundsException("offset " + offset + ", count " + len + ", length " + str.Length);
            }
            chars.Append(str, offset, len);
            return this;
        }

        public int length()
        {
            return chars.Length;
        }

        /// <summary>The chars from start up to (not including) end.</summary>
        public string substring(int start, int end)
        {
            if (start < 0 || end > chars.Length || start > end)
            {
                throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + chars.Length);
            }
            return chars.ToString(start, end - start);
        }

        public override string toString()
        {
            return chars.ToString();
        }
    }
}
