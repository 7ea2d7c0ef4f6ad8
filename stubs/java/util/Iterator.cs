// Stand-in for java.util.Iterator (Java class library, as IKVM maps it: a plain interface, not a .NET enumerator).
namespace java.util
{
    public partial interface Iterator
    {
        bool hasNext();

        object next();

        /// <summary>Removes the element next() gave last from the collection (UnsupportedOperationException where it cannot).</summary>
        void remove();
    }
}
