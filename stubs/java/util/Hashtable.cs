// Stand-in for java.util.Hashtable (Java class library, as IKVM maps it): a synchronized map over a .NET Dictionary;
// as in Java, keys and values may not be null.
namespace java.util
{
    public partial class Hashtable : java.lang.Object, Map
    {
        private readonly global::System.Collections.Generic.Dictionary<object, object> entries = new global::System.Collections.Generic.Dictionary<object, object>();

        public virtual object get(object key)
        {
            lock (entries)
            {
                object value;
                return entries.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>Returns the value the key had before, or null.</summary>
        public virtual object put(object key, object value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException("value");
            }
            lock (entries)
            {
                object previous = get(key);
                entries[key] = value;
                return previous;
            }
        }

        public virtual Set keySet()
        {
            return new KeySet(entries.Keys);
        }
    }
}
