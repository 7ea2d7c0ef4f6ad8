// Stand-in for javax.xml.transform.dom.DOMSource (Java class library, as IKVM maps it): input given as a DOM tree.
// The converted code names only its class (to choose the kind of source asked for).
namespace javax.xml.transform.dom
{
    public partial class DOMSource : global::java.lang.Object, Source
    {
    }
}
