// Stand-in for javax.xml.stream.XMLOutputFactory (Java class library, as IKVM maps it): makes StAX writers. The
// factory newInstance gives writes with System.Xml's XmlWriter (UTF-8) onto the Java stream.
namespace javax.xml.stream
{
    public abstract partial class XMLOutputFactory : global::java.lang.Object
    {
        protected XMLOutputFactory()
        {
        }

        /// <summary>The platform's factory: writers over System.Xml.</summary>
        public static XMLOutputFactory newInstance()
        {
            return new XmlWriterFactory();
        }

        /// <summary>A writer of XML onto the stream.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "javax.xml.stream.XMLStreamException" })]
        public abstract XMLStreamWriter createXMLStreamWriter(global::java.io.OutputStream stream);

        private sealed class XmlWriterFactory : XMLOutputFactory
        {
            public override XMLStreamWriter createXMLStreamWriter(global::java.io.OutputStream stream)
            {
                if (stream == null)
                {
                    throw new XMLStreamException("The output stream is null");
                }
                global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
                settings.Encoding = new global::System.Text.UTF8Encoding(false);
                settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Auto;
                return new Writer(global::System.Xml.XmlWriter.Create(new JavaStreams.Output(stream), settings));
            }
        }

        // A StAX writer over System.Xml's writer.
        private sealed class Writer : global::java.lang.Object, XMLStreamWriter
        {
            internal readonly global::System.Xml.XmlWriter writer;

            internal Writer(global::System.Xml.XmlWriter writer)
            {
                this.writer = writer;
            }
        }
    }
}
