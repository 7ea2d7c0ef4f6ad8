// Part of the stand-in for java.nio.channels: the selected-key set of a Selector. The selector adds keys; the caller
// walks it with an iterator and removes each key it has handled (Iterator.remove).
using global::System.Collections.Generic;

namespace java.nio.channels
{
    internal sealed partial class SelectedKeySet : global::java.lang.Object, global::java.util.Set
    {
        private readonly List<SelectionKey> keys = new List<SelectionKey>();

        public int size()
        {
            lock (keys)
            {
                return keys.Count;
            }
        }

        public global::java.util.Iterator iterator()
        {
            return new KeyIterator(this);
        }

        internal bool contains(SelectionKey key)
        {
            lock (keys)
            {
                return keys.Contains(key);
            }
        }

        internal void add(SelectionKey key)
        {
            lock (keys)
            {
                keys.Add(key);
            }
        }

        internal void removeInvalid()
        {
            lock (keys)
            {
                keys.RemoveAll(key => !key.isValid());
            }
        }

        internal void clear()
        {
            lock (keys)
            {
                keys.Clear();
            }
        }

        /// <summary>Walks a copy of the keys taken when the iterator was made; remove() takes the last one out of the set.</summary>
        private sealed class KeyIterator : global::java.util.Iterator
        {
            private readonly SelectedKeySet set;

            private readonly SelectionKey[] snapshot;

            private int position;

            private bool canRemove;

            internal KeyIterator(SelectedKeySet set)
            {
                this.set = set;
                lock (set.keys)
                {
                    snapshot = set.keys.ToArray();
                }
            }

            public bool hasNext()
            {
                return position < snapshot.Length;
            }

            public object next()
            {
                if (position >= snapshot.Length)
                {
                    throw new global::System.InvalidOperationException("No more elements (java.util.NoSuchElementException).");
                }
                canRemove = true;
                return snapshot[position++];
            }

            public void remove()
            {
                if (!canRemove)
                {
                    throw new global::java.lang.IllegalStateException();
                }
                canRemove = false;
                lock (set.keys)
                {
                    set.keys.Remove(snapshot[position - 1]);
                }
            }
        }
    }
}
