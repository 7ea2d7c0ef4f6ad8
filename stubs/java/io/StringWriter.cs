// Stand-in for java.io.StringWriter (Java class library, as IKVM maps it): a Writer that collects the chars in a
// string buffer; toString() gives them. Closing it has no effect, as in Java: it can still be written after close.
namespace java.io
{
    public partial class StringWriter : Writer
    {
        private readonly global::System.Text.StringBuilder buf = new global::System.Text.StringBuilder();

        public StringWriter()
        {
        }

        public override void write(char[] cbuf, int off, int len)
        {
            if (off < 0 || len < 0 || off > cbuf.Length - len)
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            lock (buf)
            {
                buf.Append(cbuf, off, len);
            }
        }

        public override void write(int c)
        {
            lock (buf)
            {
                buf.Append((char)c);
            }
        }

        public override void write(string str)
        {
            lock (buf)
            {
                buf.Append(str);
            }
        }

        public override void close()
        {
        }

        public override string toString()
        {
            lock (buf)
            {
                return buf.ToString();
            }
        }
    }
}
