// Stand-in for javax.xml.transform.dom.DOMResult (Java class library, as IKVM maps it): a result that a
// transformation writes as a DOM tree. Made empty, it holds no node until a transformation sets one, so getNode
// gives null.
namespace javax.xml.transform.dom
{
    public partial class DOMResult : global::java.lang.Object, Result
    {
        private global::org.w3c.dom.Node node;

        public DOMResult()
        {
        }

        /// <summary>The node the result was written into; null while nothing was written.</summary>
        public virtual global::org.w3c.dom.Node getNode()
        {
            return node;
        }
    }
}
