// Stand-in for java.util.Enumeration (Java class library, as IKVM maps it): the older form of an iterator, as
// Hashtable.keys() gives it.
namespace java.util
{
    public partial interface Enumeration
    {
        bool hasMoreElements();

        object nextElement();
    }
}
