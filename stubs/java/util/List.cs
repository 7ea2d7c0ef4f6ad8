// Stand-in for java.util.List (Java class library, as IKVM maps it; generics are erased, elements are objects).
namespace java.util
{
    public partial interface List : Collection
    {
        object get(int index);
    }
}
