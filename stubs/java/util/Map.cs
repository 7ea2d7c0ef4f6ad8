// Stand-in for java.util.Map (Java class library, as IKVM maps it; generics are erased, keys and values are objects).
namespace java.util
{
    public partial interface Map
    {
        /// <summary>The value of the key, or null when the key is absent.</summary>
        object get(object key);

        /// <summary>The keys, as a view of the map.</summary>
        Set keySet();

        /// <summary>Maps the key to the value; returns the value the key had before, or null.</summary>
        object put(object key, object value);

        /// <summary>Removes the key's entry; returns the value it had, or null when the key was absent.</summary>
        object remove(object key);

        /// <summary>The values, as a view of the map.</summary>
        Collection values();
    }
}
