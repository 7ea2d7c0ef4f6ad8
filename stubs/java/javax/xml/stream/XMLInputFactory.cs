// Stand-in for javax.xml.stream.XMLInputFactory (Java class library, as IKVM maps it): makes StAX readers. The
// factory newInstance gives reads with System.Xml's XmlReader over the Java stream.
namespace javax.xml.stream
{
    public abstract partial class XMLInputFactory : global::java.lang.Object
    {
        protected XMLInputFactory()
        {
        }

        /// <summary>The platform's factory: readers over System.Xml.</summary>
        public static XMLInputFactory newInstance()
        {
            return new XmlReaderFactory();
        }

        /// <summary>A reader of the XML in the stream.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "javax.xml.stream.XMLStreamException" })]
        public abstract XMLStreamReader createXMLStreamReader(global::java.io.InputStream stream);

        private sealed class XmlReaderFactory : XMLInputFactory
        {
            public override XMLStreamReader createXMLStreamReader(global::java.io.InputStream stream)
            {
                if (stream == null)
                {
                    throw new XMLStreamException("The input stream is null");
                }
                return new Reader(global::System.Xml.XmlReader.Create(new JavaStreams.Input(stream)));
            }
        }

        // A StAX reader over System.Xml's reader.
        private sealed class Reader : global::java.lang.Object, XMLStreamReader
        {
            internal readonly global::System.Xml.XmlReader reader;

            internal Reader(global::System.Xml.XmlReader reader)
            {
                this.reader = reader;
            }
        }
    }
}
