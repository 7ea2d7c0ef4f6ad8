// Stand-in for java.util.AbstractList (Java class library, as IKVM maps it): the base of lists that a subclass builds
// on get(int) and size(). As in Java, the list cannot be changed unless the subclass overrides add(int, Object),
// set and remove(int), which throw UnsupportedOperationException here; add(Object), addAll, clear and removeRange are
// built on them. removeRange is protected in Java; IKVM's converted subclasses override it as public, so it is public.
namespace java.util
{
    public abstract partial class AbstractList : AbstractCollection, List
    {
        protected AbstractList()
        {
        }

        public abstract object get(int index);

        /// <summary>Appends the element (add(size(), e)); true, as the list changed.</summary>
        public virtual bool add(object e)
        {
            add(size(), e);
            return true;
        }

        public virtual void add(int index, object element)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual object set(int index, object element)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual object remove(int index)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        /// <summary>Inserts the collection's elements from index on, in its order; whether the list changed.</summary>
        public virtual bool addAll(int index, Collection c)
        {
            if (index < 0 || index > size())
            {
                throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + size());
            }
            bool modified = false;
            Iterator it = c.iterator();
            while (it.hasNext())
            {
                add(index++, it.next());
                modified = true;
            }
            return modified;
        }

        /// <summary>Removes every element (removeRange(0, size())).</summary>
        public virtual void clear()
        {
            removeRange(0, size());
        }

        /// <summary>Removes the elements from fromIndex up to, not including, toIndex, one by one with remove(int).</summary>
        public virtual void removeRange(int fromIndex, int toIndex)
        {
            for (int i = fromIndex; i < toIndex; i++)
            {
                remove(fromIndex);
            }
        }

        /// <summary>An iterator over get(0) ... get(size() - 1); its remove is remove(int) of the list.</summary>
        public override Iterator iterator()
        {
            return new ListIterator(this);
        }

        private sealed class ListIterator : Iterator
        {
            private readonly AbstractList list;

            private int cursor;

            private int last = -1;

            internal ListIterator(AbstractList list)
            {
                this.list = list;
            }

            public bool hasNext()
            {
                return cursor < list.size();
            }

            public object next()
            {
                if (cursor >= list.size())
                {
                    throw new global::System.InvalidOperationException("No more elements (java.util.NoSuchElementException).");
                }
                last = cursor;
                return list.get(cursor++);
            }

            public void remove()
            {
                if (last < 0)
                {
                    throw new global::java.lang.IllegalStateException();
                }
                list.remove(last);
                cursor = last;
                last = -1;
            }
        }
    }
}
