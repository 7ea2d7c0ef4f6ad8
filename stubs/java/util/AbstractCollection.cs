// Stand-in for java.util.AbstractCollection (Java class library, as IKVM maps it): the base of collections; a
// subclass gives size() and iterator(), and contains is built on them as in Java (equals, or null for null).
namespace java.util
{
    public abstract partial class AbstractCollection : java.lang.Object, Collection
    {
        public abstract int size();

        public abstract Iterator iterator();

        public virtual bool contains(object o)
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                object element = it.next();
                if (o == null ? element == null : o.Equals(element))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
