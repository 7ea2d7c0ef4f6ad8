// Stand-in for java.util.Vector (Java class library, as IKVM maps it): a synchronized growable list over a .NET
// List<object>.
namespace java.util
{
    [global::System.Serializable]
    public partial class Vector : java.lang.Object, List
    {
        private readonly global::System.Collections.Generic.List<object> elements = new global::System.Collections.Generic.List<object>();

        public virtual bool add(object e)
        {
            lock (elements)
            {
                elements.Add(e);
                return true;
            }
        }

        public virtual object get(int index)
        {
            lock (elements)
            {
                if (index < 0 || index >= elements.Count)
                {
                    throw new global::java.lang.ArrayIndexOutOfBoundsException("Array index out of range: " + index);
                }
                return elements[index];
            }
        }

        public virtual int size()
        {
            lock (elements)
            {
                return elements.Count;
            }
        }

        /// <summary>An iterator over a snapshot of the elements.</summary>
        public virtual Iterator iterator()
        {
            lock (elements)
            {
                return new EnumeratorIterator(elements.ToArray().GetEnumerator());
            }
        }
    }
}
