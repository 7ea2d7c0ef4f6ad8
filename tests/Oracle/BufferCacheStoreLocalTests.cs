using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>BufferCacheStoreLocal: each thread gets its own buffer store, made at its first get and kept after.</summary>
    public class BufferCacheStoreLocalTests
    {
        [Fact]
        public void EachThreadHasItsOwnStore()
        {
            BufferCacheStoreLocal local = new BufferCacheStoreLocal(null);
            object mine = local.get();
            object other = null;
            System.Threading.Thread thread = new System.Threading.Thread(() => other = local.get());
            thread.Start();
            thread.Join();

            Assert.IsType<PhysicalConnection.BufferCacheStore>(mine);
            Assert.Same(mine, local.get());
            Assert.IsType<PhysicalConnection.BufferCacheStore>(other);
            Assert.NotSame(mine, other);
        }
    }
}
