// Stand-in for org.xml.sax.InputSource (Java class library, as IKVM maps it): where a SAX parser reads its XML
// from: here a byte stream.
namespace org.xml.sax
{
    public partial class InputSource : global::java.lang.Object
    {
        private global::java.io.InputStream byteStream;

        public InputSource(global::java.io.InputStream byteStream)
        {
            this.byteStream = byteStream;
        }
    }
}
