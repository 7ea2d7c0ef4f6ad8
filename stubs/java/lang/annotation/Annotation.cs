// Stand-in for java.lang.annotation.Annotation (Java class library, as IKVM maps it): what every annotation
// interface extends; an annotation object tells its annotation interface.
namespace java.lang.annotation
{
    public partial interface Annotation
    {
        global::java.lang.Class annotationType();
    }
}
