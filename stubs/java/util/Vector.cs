// Stand-in for java.util.Vector (Java class library, as IKVM maps it): a synchronized growable list over a .NET
// List<object>.
namespace java.util
{
    [global::System.Serializable]
    public partial class Vector : java.lang.Object, List
    {
        private readonly global::System.Collections.Generic.List<object> elements;

        public Vector()
        {
            elements = new global::System.Collections.Generic.List<object>();
        }

        /// <summary>An empty vector with room for initialCapacity elements; a negative capacity throws IllegalArgumentException.</summary>
        public Vector(int initialCapacity)
        {
            if (initialCapacity < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            }
            elements = new global::System.Collections.Generic.List<object>(initialCapacity);
        }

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

        /// <summary>Appends the element (as add does).</summary>
        public virtual void addElement(object obj)
        {
            lock (elements)
            {
                elements.Add(obj);
            }
        }

        /// <summary>The element at index; an index outside 0..size()-1 throws ArrayIndexOutOfBoundsException.</summary>
        public virtual object elementAt(int index)
        {
            lock (elements)
            {
                checkIndex(index);
                return elements[index];
            }
        }

        /// <summary>Replaces the element at index; an index outside 0..size()-1 throws ArrayIndexOutOfBoundsException.</summary>
        public virtual void setElementAt(object obj, int index)
        {
            lock (elements)
            {
                checkIndex(index);
                elements[index] = obj;
            }
        }

        /// <summary>
        /// Removes the element at index; the later elements move down by one. An index outside 0..size()-1 throws
        /// ArrayIndexOutOfBoundsException.
        /// </summary>
        public virtual void removeElementAt(int index)
        {
            lock (elements)
            {
                checkIndex(index);
                elements.RemoveAt(index);
            }
        }

        // Java's message: "i >= size" for an index past the end, the index alone for a negative one.
        private void checkIndex(int index)
        {
            if (index >= elements.Count)
            {
                throw new global::java.lang.ArrayIndexOutOfBoundsException(index + " >= " + elements.Count);
            }
            if (index < 0)
            {
                throw new global::java.lang.ArrayIndexOutOfBoundsException(index.ToString());
            }
        }

        /// <summary>
        /// Inserts the element at index; the elements from index on move up by one. An index outside 0..size() throws
        /// ArrayIndexOutOfBoundsException.
        /// </summary>
        public virtual void add(int index, object element)
        {
            lock (elements)
            {
                if (index > elements.Count || index < 0)
                {
                    throw new global::java.lang.ArrayIndexOutOfBoundsException("Array index out of range: " + index);
                }
                elements.Insert(index, element);
            }
        }

        /// <summary>Inserts the element at index (as add(index, obj)).</summary>
        public virtual void insertElementAt(object obj, int index)
        {
            lock (elements)
            {
                if (index > elements.Count || index < 0)
                {
                    throw new global::java.lang.ArrayIndexOutOfBoundsException(index + " > " + elements.Count);
                }
                elements.Insert(index, obj);
            }
        }

        /// <summary>
        /// Removes the element at index and returns it; the later elements move down by one. An index outside
        /// 0..size()-1 throws ArrayIndexOutOfBoundsException.
        /// </summary>
        public virtual object remove(int index)
        {
            lock (elements)
            {
                if (index >= elements.Count || index < 0)
                {
                    throw new global::java.lang.ArrayIndexOutOfBoundsException("Array index out of range: " + index);
                }
                object removed = elements[index];
                elements.RemoveAt(index);
                return removed;
            }
        }

        /// <summary>The elements in order, in a new array.</summary>
        public virtual object[] toArray()
        {
            lock (elements)
            {
                return elements.ToArray();
            }
        }
    }
}
