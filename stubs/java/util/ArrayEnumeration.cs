// Part of the stand-in for java.util: an Enumeration over the elements of an array (a snapshot the collection takes).
namespace java.util
{
    internal sealed partial class ArrayEnumeration : java.lang.Object, Enumeration
    {
        private readonly object[] elements;

        private int position;

        internal ArrayEnumeration(object[] elements)
        {
            this.elements = elements;
        }

        public bool hasMoreElements()
        {
            return position < elements.Length;
        }

        public object nextElement()
        {
            if (position >= elements.Length)
            {
                throw new global::System.InvalidOperationException("No more elements (java.util.NoSuchElementException).");
            }
            return elements[position++];
        }
    }
}
