// Stand-in for java.util.HashMap (Java class library, as IKVM maps it): a map over a .NET Dictionary; keys compare
// with Java's equals/hashCode (java.lang.Object forwards Equals/GetHashCode to them).
namespace java.util
{
    public partial class HashMap : java.lang.Object, Map
    {
        private readonly global::System.Collections.Generic.Dictionary<object, object> entries = new global::System.Collections.Generic.Dictionary<object, object>();

        public virtual object get(object key)
        {
            object value;
            return entries.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>Returns the value the key had before, or null.</summary>
        public virtual object put(object key, object value)
        {
            object previous = get(key);
            entries[key] = value;
            return previous;
        }

        public virtual Set keySet()
        {
            return new KeySet(entries.Keys);
        }

        /// <summary>Removes the key's entry; returns the value it had, or null when the key was absent.</summary>
        public virtual object remove(object key)
        {
            object previous = get(key);
            entries.Remove(key);
            return previous;
        }

        public virtual Collection values()
        {
            return new ValueCollection(entries.Values);
        }
    }
}
