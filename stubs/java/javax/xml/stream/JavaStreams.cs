// Part of the stand-in for javax.xml.stream (Java class library): System.IO views of Java's byte streams, so that
// System.Xml's readers and writers, which the StAX factories hand out, read and write through them.
namespace javax.xml.stream
{
    /// <summary>
    /// Adapts Java byte streams to System.IO.Stream. Input passes reads to a java.io.InputStream,
    /// and Output passes writes and flushes to a java.io.OutputStream. Each works in one direction
    /// only, so length, position, seeking and the other direction throw NotSupportedException.
    /// </summary>
    internal static class JavaStreams
    {
        // A read-only System.IO.Stream over a java.io.InputStream.
        internal sealed class Input : global::System.IO.Stream
        {
            private readonly global::java.io.InputStream stream;

            internal Input(global::java.io.InputStream stream)
            {
                this.stream = stream;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int read = stream.read(buffer, offset, count);
                // Java's read gives -1 at end of stream, where System.IO.Stream expects 0.
                return read < 0 ? 0 : read;
            }

            public override bool CanRead => true;

            public override bool CanSeek => false;

            public override bool CanWrite => false;

            public override long Length => throw new global::System.NotSupportedException();

            public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }

            public override void Flush()
            {
            }

            public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();

            public override void SetLength(long value) => throw new global::System.NotSupportedException();

            public override void Write(byte[] buffer, int offset, int count) => throw new global::System.NotSupportedException();
        }

        // A write-only System.IO.Stream over a java.io.OutputStream.
        internal sealed class Output : global::System.IO.Stream
        {
            private readonly global::java.io.OutputStream stream;

            internal Output(global::java.io.OutputStream stream)
            {
                this.stream = stream;
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                stream.write(buffer, offset, count);
            }

            public override void Flush()
            {
                stream.flush();
            }

            public override bool CanRead => false;

            public override bool CanSeek => false;

            public override bool CanWrite => true;

            public override long Length => throw new global::System.NotSupportedException();

            public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }

            public override int Read(byte[] buffer, int offset, int count) => throw new global::System.NotSupportedException();

            public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();

            public override void SetLength(long value) => throw new global::System.NotSupportedException();
        }
    }
}
