// Stand-in for java.io.InputStream (Java class library, as IKVM maps it): a source of bytes. Subclasses give read();
// the block reads are built on it as in Java and can be overridden. It is Closeable, so it stands
// in a C# using statement (Dispose calls close()).
namespace java.io
{
    public abstract partial class InputStream : global::java.lang.Object, global::java.lang.AutoCloseable
    {
        /// <summary>The next byte, 0 to 255, or -1 at the end of the stream.</summary>
        public abstract int read();

        public virtual int read(byte[] b)
        {
            return read(b, 0, b.Length);
        }

        /// <summary>
        /// Reads up to len bytes into b from off; returns how many, or -1 at the end of the stream (0 when len is 0).
        /// An IOException after the first byte ends the read early, as in Java.
        /// </summary>
        public virtual int read(byte[] b, int off, int len)
        {
            if (b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            if (len == 0)
            {
                return 0;
            }
            int c = read();
            if (c == -1)
            {
                return -1;
            }
            b[off] = (byte)c;
            int i = 1;
            try
            {
                for (; i < len; i++)
                {
                    c = read();
                    if (c == -1)
                    {
                        break;
                    }
                    b[off + i] = (byte)c;
                }
            }
            catch (IOException)
            {
            }
            return i;
        }

        public virtual void close()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            close();
        }
    }
}
