// Stand-in for javax.xml.stream.XMLStreamReader (Java class library, as IKVM maps it): a StAX pull reader of XML.
// Only the members that the converted code calls through this interface are declared: none.
namespace javax.xml.stream
{
    public partial interface XMLStreamReader
    {
    }
}
