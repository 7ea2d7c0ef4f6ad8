// Stand-in for java.io.OutputStreamWriter (Java class library, as IKVM maps it): a Writer that encodes its chars
// into bytes on an OutputStream, with the platform's default charset (UTF-8 here, as on the Java platforms this
// driver runs on). Chars are encoded as they are written; a surrogate pair split over two writes is kept whole.
namespace java.io
{
    public partial class OutputStreamWriter : Writer
    {
        private readonly OutputStream @out;

        private readonly global::System.Text.Encoder encoder = new global::System.Text.UTF8Encoding(false).GetEncoder();

        private bool closed;

        public OutputStreamWriter(OutputStream @out)
        {
            if (@out == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            this.@out = @out;
        }

        public override void write(char[] cbuf, int off, int len)
        {
            if (closed)
            {
                throw new IOException("Stream closed");
            }
            byte[] encoded = new byte[encoder.GetByteCount(cbuf, off, len, false)];
            int count = encoder.GetBytes(cbuf, off, len, encoded, 0, false);
            @out.write(encoded, 0, count);
        }

        /// <summary>Writes what the encoder still holds and closes the stream; closing again does nothing.</summary>
        public override void close()
        {
            if (closed)
            {
                return;
            }
            byte[] rest = new byte[encoder.GetByteCount(new char[0], 0, 0, true)];
            int count = encoder.GetBytes(new char[0], 0, 0, rest, 0, true);
            if (count > 0)
            {
                @out.write(rest, 0, count);
            }
            closed = true;
            @out.close();
        }
    }
}
