// Stand-in for java.util.Hashtable (Java class library, as IKVM maps it): a synchronized map over a .NET Dictionary;
// as in Java, keys and values may not be null.
namespace java.util
{
    public partial class Hashtable : java.lang.Object, Map
    {
        private global::System.Collections.Generic.Dictionary<object, object> entries = new global::System.Collections.Generic.Dictionary<object, object>();

        public Hashtable()
        {
        }

        /// <summary>Java's initial capacity: room for that many entries before the table grows (negative: IllegalArgumentException).</summary>
        public Hashtable(int initialCapacity)
        {
            if (initialCapacity < 0)
            {
                throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            }
            entries = new global::System.Collections.Generic.Dictionary<object, object>(initialCapacity);
        }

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

        /// <summary>Removes the key; returns the value it had, or null when it was absent.</summary>
        public virtual object remove(object key)
        {
            lock (entries)
            {
                object value;
                if (entries.TryGetValue(key, out value))
                {
                    entries.Remove(key);
                    return value;
                }
                return null;
            }
        }

        public virtual Set keySet()
        {
            return new KeySet(entries.Keys);
        }

        /// <summary>The keys as they are now, as an Enumeration.</summary>
        public virtual Enumeration keys()
        {
            lock (entries)
            {
                object[] snapshot = new object[entries.Count];
                entries.Keys.CopyTo(snapshot, 0);
                return new ArrayEnumeration(snapshot);
            }
        }

        /// <summary>A shallow copy: a table of the same class with the same keys and values (which are not copied).</summary>
        public virtual object clone()
        {
            lock (entries)
            {
                Hashtable copy = (Hashtable)MemberwiseClone();
                copy.entries = new global::System.Collections.Generic.Dictionary<object, object>(entries);
                return copy;
            }
        }

        public virtual Collection values()
        {
            return new ValueCollection(entries.Values);
        }
    }
}
