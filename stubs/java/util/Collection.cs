// Stand-in for java.util.Collection (Java class library, as IKVM maps it; generics are erased, elements are objects).
namespace java.util
{
    public partial interface Collection
    {
        int size();

        Iterator iterator();
    }
}
