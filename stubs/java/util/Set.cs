// Stand-in for java.util.Set (Java class library, as IKVM maps it; generics are erased, elements are objects).
namespace java.util
{
    public partial interface Set : Collection
    {
    }
}
