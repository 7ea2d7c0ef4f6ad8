// Part of the stand-in for java.util: the key set view that HashMap and Hashtable hand out from keySet(), over the
// keys of the .NET dictionary that holds the map (a live view, as in Java).
namespace java.util
{
    internal sealed partial class KeySet : Set
    {
        private readonly global::System.Collections.Generic.ICollection<object> keys;

        internal KeySet(global::System.Collections.Generic.ICollection<object> keys)
        {
            this.keys = keys;
        }

        public int size()
        {
            return keys.Count;
        }

        public Iterator iterator()
        {
            return new EnumeratorIterator(keys.GetEnumerator());
        }
    }
}
