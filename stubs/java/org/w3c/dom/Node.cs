// Stand-in for org.w3c.dom.Node (Java class library, as IKVM maps it): a node of a DOM tree. Only the members that
// the converted code calls through this interface are declared: none.
namespace org.w3c.dom
{
    public partial interface Node
    {
    }
}
