// Stand-in for javax.xml.transform.stax.StAXSource (Java class library, as IKVM maps it): input read through a
// StAX stream reader.
namespace javax.xml.transform.stax
{
    public partial class StAXSource : global::java.lang.Object, Source
    {
        private readonly global::javax.xml.stream.XMLStreamReader reader;

        /// <summary>Input read through the reader; a null reader raises IllegalArgumentException, as in Java.</summary>
        public StAXSource(global::javax.xml.stream.XMLStreamReader reader)
        {
            if (reader == null)
            {
                throw new global::java.lang.IllegalArgumentException("XMLStreamReader cannot be null");
            }
            this.reader = reader;
        }
    }
}
