// Stand-in for javax.xml.transform.sax.SAXResult (Java class library, as IKVM maps it): a result delivered as SAX
// events. The converted code names only its class (to choose the kind of result asked for).
namespace javax.xml.transform.sax
{
    public partial class SAXResult : global::java.lang.Object, Result
    {
    }
}
