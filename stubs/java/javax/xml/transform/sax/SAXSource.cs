// Stand-in for javax.xml.transform.sax.SAXSource (Java class library, as IKVM maps it): input read by a SAX parser
// from an InputSource.
namespace javax.xml.transform.sax
{
    public partial class SAXSource : global::java.lang.Object, Source
    {
        private readonly global::org.xml.sax.InputSource inputSource;

        public SAXSource(global::org.xml.sax.InputSource inputSource)
        {
            this.inputSource = inputSource;
        }
    }
}
