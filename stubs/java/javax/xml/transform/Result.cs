// Stand-in for javax.xml.transform.Result (Java class library, as IKVM maps it): where the result of an XML
// transformation goes (a DOM tree, SAX events, a StAX writer or a stream). Only the members that the converted code
// calls through this interface are declared: none.
namespace javax.xml.transform
{
    public partial interface Result
    {
    }
}
