// Stand-in for java.io.ByteArrayInputStream (Java class library, as IKVM maps it): an InputStream over a byte array
// (the array is shared, not copied); the protected fields are Java's, for subclasses.
namespace java.io
{
    public partial class ByteArrayInputStream : InputStream
    {
        protected internal byte[] buf;

        protected internal int pos;

        protected internal int mark;

        protected internal int count;

        public ByteArrayInputStream(byte[] buf)
        {
            this.buf = buf;
            pos = 0;
            count = buf.Length;
        }

        /// <summary>Reads length bytes of buf from offset (fewer when the array ends first).</summary>
        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf;
            pos = offset;
            count = global::System.Math.Min(offset + length, buf.Length);
            mark = offset;
        }

        public override int read()
        {
            lock (this)
            {
                return pos < count ? buf[pos++] & 0xff : -1;
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            lock (this)
            {
                if (b == null)
                {
                    throw new global::java.lang.NullPointerException();
                }
                if (off < 0 || len < 0 || len > b.Length - off)
                {
                    throw new global::java.lang.IndexOutOfBoundsException();
                }
                if (pos >= count)
                {
                    return -1;
                }
                int avail = count - pos;
                if (len > avail)
                {
                    len = avail;
                }
                if (len <= 0)
                {
                    return 0;
                }
                global::System.Array.Copy(buf, pos, b, off, len);
                pos += len;
                return len;
            }
        }

    }
}
