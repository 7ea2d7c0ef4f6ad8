// Stand-in for javax.xml.stream.XMLStreamException (Java class library, as IKVM maps it): a StAX reader or writer
// failed (XML that is not well formed, or the stream under it).
namespace javax.xml.stream
{
    [global::System.Serializable]
    public partial class XMLStreamException : global::java.lang.Exception
    {
        public XMLStreamException()
        {
        }

        public XMLStreamException(string message) : base(message)
        {
        }

        public XMLStreamException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        protected XMLStreamException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
