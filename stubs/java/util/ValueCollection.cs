// Part of the stand-in for java.util: the values view that the maps hand out from values(), over the values of the
// .NET dictionary that holds the map (a live view, as in Java).
namespace java.util
{
    internal sealed partial class ValueCollection : Collection
    {
        private readonly global::System.Collections.Generic.ICollection<object> values;

        internal ValueCollection(global::System.Collections.Generic.ICollection<object> values)
        {
            this.values = values;
        }

        public int size()
        {
            return values.Count;
        }

        public Iterator iterator()
        {
            return new EnumeratorIterator(values.GetEnumerator());
        }
    }
}
