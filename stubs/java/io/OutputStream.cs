// Stand-in for java.io.OutputStream (Java class library, as IKVM maps it): a sink of bytes. Subclasses give
// write(int); the block writes are built on it as in Java and can be overridden. Dispose calls close().
namespace java.io
{
    public abstract partial class OutputStream : global::java.lang.Object, global::java.lang.AutoCloseable
    {
        /// <summary>Writes the low eight bits of b.</summary>
        public abstract void write(int b);

        public virtual void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        /// <summary>Writes len bytes of b from off.</summary>
        public virtual void write(byte[] b, int off, int len)
        {
            if (b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            for (int i = 0; i < len; i++)
            {
                write(b[off + i]);
            }
        }

        public virtual void flush()
        {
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
