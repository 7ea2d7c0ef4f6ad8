// Stand-in for java.util.TreeMap (Java class library, as IKVM maps it): a map kept in the order of its keys, over a
// .NET SortedDictionary. Keys compare as Java's Comparable does for the key types the code uses: numbers by value,
// strings as String.compareTo; other keys by their .NET IComparable (else ClassCastException).
namespace java.util
{
    [global::System.Serializable]
    public partial class TreeMap : java.lang.Object, Map
    {
        private readonly global::System.Collections.Generic.SortedDictionary<object, object> entries = new global::System.Collections.Generic.SortedDictionary<object, object>(new KeyOrder());

        public TreeMap()
        {
        }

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

        /// <summary>Removes the key's entry; returns the value it had, or null when the key was absent.</summary>
        public virtual object remove(object key)
        {
            object previous = get(key);
            entries.Remove(key);
            return previous;
        }

        /// <summary>The keys in ascending order, as a view of the map.</summary>
        public virtual Set keySet()
        {
            return new KeySet(entries.Keys);
        }

        /// <summary>The values in the ascending order of their keys, as a view of the map.</summary>
        public virtual Collection values()
        {
            return new ValueCollection(entries.Values);
        }

        [global::System.Serializable]
        private sealed class KeyOrder : global::System.Collections.Generic.IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                {
                    throw new java.lang.NullPointerException();
                }
                if (isWhole(x) && isWhole(y))
                {
                    return ((java.lang.Number)x).longValue().CompareTo(((java.lang.Number)y).longValue());
                }
                if (x is java.lang.Number && y is java.lang.Number)
                {
                    return ((java.lang.Number)x).doubleValue().CompareTo(((java.lang.Number)y).doubleValue());
                }
                if (x is string && y is string)
                {
                    return java.lang.String.instancehelper_compareTo((string)x, (string)y);
                }
                global::System.IComparable comparable = x as global::System.IComparable;
                if (comparable == null || x.GetType() != y.GetType())
                {
                    throw new java.lang.ClassCastException(x.GetType().FullName + " cannot be compared with " + y.GetType().FullName);
                }
                return comparable.CompareTo(y);
            }

            private static bool isWhole(object key)
            {
                return key is java.lang.Integer || key is java.lang.Long;
            }
        }
    }
}
