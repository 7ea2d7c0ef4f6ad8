/*
 * Gives each thread its own PhysicalConnection.BufferCacheStore: a java.lang.ThreadLocal subclass
 * whose initialValue builds a fresh store the first time a thread reads it, so threads sharing a
 * connection do not share one cache.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using net.sf.ikvm.runtime;

namespace oracle.jdbc.driver
{
	using ThreadLocal = java.lang.ThreadLocal;
	
	
	[InnerClass(null, (Modifiers)0), Signature("Ljava/lang/ThreadLocal<Loracle/jdbc/driver/PhysicalConnection$BufferCacheStore;>;"), EnclosingMethod("oracle.jdbc.driver.PhysicalConnection", "getBufferCacheStore", "()Loracle.jdbc.driver.PhysicalConnection$BufferCacheStore;"), SourceFile("PhysicalConnection.java"), Modifiers(Modifiers.Super)]
	sealed class BufferCacheStoreLocal:java.lang.ThreadLocal
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal PhysicalConnection connection;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void TriggerInit()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(7624)]
		internal BufferCacheStoreLocal(PhysicalConnection connection):base()
		{
			this.connection = connection;
		}
        
        /// <summary>
        /// Initializes this thread's value.
        ///
        /// @return  the initial value of this thread-local.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(7627)]
        protected override object initialValue()
        {
            // Runs once per thread, on that thread's first get() without a prior set(); later
            // get() calls on the same thread return this same object.
            return new PhysicalConnection.BufferCacheStore();
        }
	}
}
