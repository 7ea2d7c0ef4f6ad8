// Part of the stand-in for java.util: the Java iterator over a .NET enumerator that the stand-in's collections hand
// out. It reads one element ahead, since Java's hasNext() must answer before next() moves.
namespace java.util
{
    internal sealed partial class EnumeratorIterator : Iterator
    {
        private readonly global::System.Collections.IEnumerator enumerator;
        private bool ahead;
        private bool hasAhead;

        internal EnumeratorIterator(global::System.Collections.IEnumerator enumerator)
        {
            this.enumerator = enumerator;
        }

        public bool hasNext()
        {
            if (!ahead)
            {
                hasAhead = enumerator.MoveNext();
                ahead = true;
            }
            return hasAhead;
        }

        public object next()
        {
            if (!hasNext())
            {
                throw new global::System.InvalidOperationException("No more elements (java.util.NoSuchElementException).");
            }
            ahead = false;
            return enumerator.Current;
        }

        /// <summary>The collections' views do not remove through their iterators, as Java's read-only iterators.</summary>
        public void remove()
        {
            throw new global::java.lang.UnsupportedOperationException("remove");
        }
    }
}
