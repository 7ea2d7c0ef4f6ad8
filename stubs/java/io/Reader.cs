// Stand-in for java.io.Reader (Java class library, as IKVM maps it): a source of chars. Subclasses give
// read(char[], int, int) and close(); the single-char and whole-array reads are built on them as in Java.
// Dispose calls close().
namespace java.io
{
    public abstract partial class Reader : global::java.lang.Object, global::java.lang.AutoCloseable
    {
        /// <summary>The lock that Java's readers synchronize on: the reader itself unless a subclass gives another.</summary>
        protected internal object @lock;

        protected Reader()
        {
            @lock = this;
        }

        protected Reader(object @lock)
        {
            if (@lock == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            this.@lock = @lock;
        }

        /// <summary>Reads up to len chars into cbuf from off; returns how many, or -1 at the end.</summary>
        public abstract int read(char[] cbuf, int off, int len);

        /// <summary>The next char, or -1 at the end.</summary>
        public virtual int read()
        {
            char[] cb = new char[1];
            return read(cb, 0, 1) == -1 ? -1 : cb[0];
        }

        public virtual int read(char[] cbuf)
        {
            return read(cbuf, 0, cbuf.Length);
        }

        public abstract void close();

        void global::System.IDisposable.Dispose()
        {
            close();
        }
    }
}
