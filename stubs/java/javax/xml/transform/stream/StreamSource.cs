// Stand-in for javax.xml.transform.stream.StreamSource (Java class library, as IKVM maps it): input read as XML
// text from a byte stream.
namespace javax.xml.transform.stream
{
    public partial class StreamSource : global::java.lang.Object, Source
    {
        private readonly global::java.io.InputStream inputStream;

        public StreamSource(global::java.io.InputStream inputStream)
        {
            this.inputStream = inputStream;
        }
    }
}
