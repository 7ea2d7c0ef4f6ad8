// Stand-in for java.io.ByteArrayOutputStream (Java class library, as IKVM maps it): an OutputStream into a byte
// array that grows as bytes are written; toByteArray gives a copy of what was written. Closing it has no effect, as
// in Java: writes after close still go into the array.
namespace java.io
{
    public partial class ByteArrayOutputStream : OutputStream
    {
        private readonly global::System.IO.MemoryStream bytes;

        public ByteArrayOutputStream() : this(32)
        {
        }

        /// <summary>A stream whose array starts with size bytes of room; a negative size raises IllegalArgumentException.</summary>
        public ByteArrayOutputStream(int size)
        {
            if (size < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Negative initial size: " + size);
            }
            bytes = new global::System.IO.MemoryStream(size);
        }

        public override void write(int b)
        {
            lock (bytes)
            {
                bytes.WriteByte((byte)b);
            }
        }

        public override void write(byte[] b, int off, int len)
        {
            if (b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            lock (bytes)
            {
                bytes.Write(b, off, len);
            }
        }

        /// <summary>A copy of the bytes written so far.</summary>
        public virtual byte[] toByteArray()
        {
            lock (bytes)
            {
                return bytes.ToArray();
            }
        }

        /// <summary>The number of bytes written so far.</summary>
        public virtual int size()
        {
            lock (bytes)
            {
                return (int)bytes.Length;
            }
        }
    }
}
