// Stand-in for java.io.StringReader (Java class library, as IKVM maps it): a Reader over a string. Reading after
// close() throws IOException("Stream closed").
namespace java.io
{
    public partial class StringReader : Reader
    {
        /// <summary>
        /// Java's StringReader also keeps a mark for mark and reset and offers skip and ready; this
        /// stub has none of these, only the two reads and close.
        /// </summary>
        private string str;

        private readonly int length;

        private int next;

        public StringReader(string s)
        {
            if (s == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            str = s;
            length = s.Length;
        }

        public override int read()
        {
            lock (@lock)
            {
                ensureOpen();
                return next >= length ? -1 : str[next++];
            }
        }

        public override int read(char[] cbuf, int off, int len)
        {
            lock (@lock)
            {
                ensureOpen();
                if (off < 0 || off > cbuf.Length || len < 0 || off + len > cbuf.Length || off + len < 0)
                {
                    throw new global::java.lang.IndexOutOfBoundsException();
                }
                if (len == 0)
                {
                    return 0;
                }
                if (next >= length)
                {
                    return -1;
                }
                int n = global::System.Math.Min(length - next, len);
                str.CopyTo(next, cbuf, off, n);
                next += n;
                return n;
            }
        }

        public override void close()
        {
            lock (@lock)
            {
                str = null;
            }
        }

        private void ensureOpen()
        {
            if (str == null)
            {
                throw new IOException("Stream closed");
            }
        }
    }
}
