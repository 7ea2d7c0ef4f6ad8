// Stand-in for java.util.EventListener (Java class library, as IKVM maps it): the interface every event listener
// interface extends; it declares nothing.
namespace java.util
{
    public partial interface EventListener
    {
    }
}
