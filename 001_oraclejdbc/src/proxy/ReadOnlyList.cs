/*
 * Backs a java.util list that refuses every change: each mutator it overrides throws one
 * RuntimeException built in the constructor, while reading is left to subclasses, which must
 * supply get and size.
 */
namespace oracle.jdbc.proxy
{
    using global::System;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.io;
    using java.lang;
    using java.lang.reflect;
    using java.util;
    using Modifiers = global::IKVM.Attributes.Modifiers;
    
    
    internal abstract class ReadOnlyList : java.util.AbstractList
    {
        
        /// <summary>
        /// Created once per list and rethrown by every mutator, so all failures from one list are
        /// the same exception object.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.lang.RuntimeException e;
        
        protected internal ReadOnlyList() : 
                base()
        {
            this.e = new RuntimeException("read only");
        }
        
        /// <summary>
        /// Sealed so a subclass cannot make the list writable again.
        /// </summary>
        public sealed override bool add(object obj)
        {
            throw this.e;
        }
        
        public sealed override void add(int i, object obj)
        {
            throw this.e;
        }
        
        public sealed override bool addAll(int i, Collection c)
        {
            throw this.e;
        }
        
        public sealed override void clear()
        {
            throw this.e;
        }
        
        public sealed override object remove(int i)
        {
            throw this.e;
        }
        
        public sealed override void removeRange(int a, int b)
        {
            throw this.e;
        }
        
        public sealed override object set(int i, object obj)
        {
            throw this.e;
        }
    }
}
