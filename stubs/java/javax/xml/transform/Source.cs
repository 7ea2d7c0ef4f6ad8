// Stand-in for javax.xml.transform.Source (Java class library, as IKVM maps it): where the input of an XML
// transformation comes from (a DOM tree, SAX input, a StAX reader or a stream). Only the members that the converted
// code calls through this interface are declared: none.
namespace javax.xml.transform
{
    public partial interface Source
    {
    }
}
