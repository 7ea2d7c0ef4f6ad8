// Stand-in for javax.xml.transform.stream.StreamResult (Java class library, as IKVM maps it): a result written as
// XML text to a byte stream.
namespace javax.xml.transform.stream
{
    public partial class StreamResult : global::java.lang.Object, Result
    {
        private readonly global::java.io.OutputStream outputStream;

        public StreamResult(global::java.io.OutputStream outputStream)
        {
            this.outputStream = outputStream;
        }
    }
}
