// Stand-in for java.util.IdentityHashMap (Java class library, as IKVM maps it): a map whose keys compare by identity
// (the same object), not by equals, over a .NET Dictionary; a null key is allowed, as in Java.
namespace java.util
{
    public partial class IdentityHashMap : java.lang.Object, Map
    {
        // Stands for the null key, which the .NET dictionary does not take.
        private static readonly object NullKey = new object();

        private readonly global::System.Collections.Generic.Dictionary<object, object> entries = new global::System.Collections.Generic.Dictionary<object, object>(new Identity());

        public IdentityHashMap()
        {
        }

        public virtual object get(object key)
        {
            object value;
            return entries.TryGetValue(key ?? NullKey, out value) ? value : null;
        }

        /// <summary>Returns the value the key had before, or null.</summary>
        public virtual object put(object key, object value)
        {
            object previous = get(key);
            entries[key ?? NullKey] = value;
            return previous;
        }

        /// <summary>Removes the key's entry; returns the value it had, or null when the key was absent.</summary>
        public virtual object remove(object key)
        {
            object previous = get(key);
            entries.Remove(key ?? NullKey);
            return previous;
        }

        /// <summary>The keys, as a view of the map (the null key as null).</summary>
        public virtual Set keySet()
        {
            return new KeySet(new NullKeyView(entries.Keys));
        }

        public virtual Collection values()
        {
            return new ValueCollection(entries.Values);
        }

        private sealed class Identity : global::System.Collections.Generic.IEqualityComparer<object>
        {
            bool global::System.Collections.Generic.IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }

        /// <summary>The dictionary's keys with the null stand-in given back as null.</summary>
        private sealed class NullKeyView : global::System.Collections.Generic.ICollection<object>
        {
            private readonly global::System.Collections.Generic.ICollection<object> keys;

            internal NullKeyView(global::System.Collections.Generic.ICollection<object> keys)
            {
                this.keys = keys;
            }

            public int Count
            {
                get { return keys.Count; }
            }

            public bool IsReadOnly
            {
                get { return true; }
            }

            public void Add(object item)
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public void Clear()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public bool Contains(object item)
            {
                return keys.Contains(item ?? NullKey);
            }

            public void CopyTo(object[] array, int arrayIndex)
            {
                foreach (object key in this)
                {
                    array[arrayIndex++] = key;
                }
            }

            public bool Remove(object item)
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public global::System.Collections.Generic.IEnumerator<object> GetEnumerator()
            {
                foreach (object key in keys)
                {
                    yield return ReferenceEquals(key, NullKey) ? null : key;
                }
            }

            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
