// Stand-in for org.w3c.dom.Document (Java class library, as IKVM maps it): the document node of a DOM tree. Only the
// members that the converted code calls through this interface are declared: none.
namespace org.w3c.dom
{
    public partial interface Document : Node
    {
    }
}
