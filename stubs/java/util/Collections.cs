// Stand-in for java.util.Collections (Java class library, as IKVM maps it): the static helpers over collections that
// the code uses.
namespace java.util
{
    public static partial class Collections
    {
        /// <summary>A map that forwards to m, each call holding the wrapper's lock, as Java's synchronized wrapper.</summary>
        public static Map synchronizedMap(Map m)
        {
            if (m == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new SynchronizedMap(m);
        }

        [global::System.Serializable]
        private sealed partial class SynchronizedMap : java.lang.Object, Map
        {
            private readonly Map map;

            internal SynchronizedMap(Map map)
            {
                this.map = map;
            }

            public object get(object key)
            {
                lock (this)
                {
                    return map.get(key);
                }
            }

            public Set keySet()
            {
                lock (this)
                {
                    return map.keySet();
                }
            }

            public object put(object key, object value)
            {
                lock (this)
                {
                    return map.put(key, value);
                }
            }

            public object remove(object key)
            {
                lock (this)
                {
                    return map.remove(key);
                }
            }

            public Collection values()
            {
                lock (this)
                {
                    return map.values();
                }
            }
        }
    }
}
