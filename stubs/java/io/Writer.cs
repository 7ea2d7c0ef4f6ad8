// Stand-in for java.io.Writer (Java class library, as IKVM maps it): a sink of chars. Subclasses give
// write(char[], int, int) and close(); the single-char and string writes are built on it as in Java. Dispose calls
// close().
namespace java.io
{
    public abstract partial class Writer : global::java.lang.Object, global::java.lang.AutoCloseable
    {
        /// <summary>Writes len chars of cbuf from off.</summary>
        public abstract void write(char[] cbuf, int off, int len);

        /// <summary>Writes the char in the low 16 bits of c; the high bits are ignored, as in Java.</summary>
        public virtual void write(int c)
        {
            write(new char[] { (char)c }, 0, 1);
        }

        public virtual void write(string str)
        {
            write(str.ToCharArray(), 0, str.Length);
        }

        public abstract void close();

        void global::System.IDisposable.Dispose()
        {
            close();
        }
    }
}
