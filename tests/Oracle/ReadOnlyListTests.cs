using oracle.jdbc.proxy;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ReadOnlyList: a list that its subclass gives get and size; every change is refused with the one exception the
    /// list made, "read only", and the list stays as it was.
    /// </summary>
    public class ReadOnlyListTests
    {
        private sealed class Letters : ReadOnlyList
        {
            public override object get(int index) => "abc".Substring(index, 1);

            public override int size() => 3;
        }

        [Fact]
        public void EveryChangeThrowsTheSameReadOnlyException()
        {
            Letters list = new Letters();
            java.lang.RuntimeException first = Assert.Throws<java.lang.RuntimeException>(() => list.add("d"));

            Assert.Equal("read only", first.getMessage());
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.add(0, "d")));
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.set(0, "d")));
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.remove(0)));
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.clear()));
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.removeRange(0, 1)));
            Assert.Same(first, Assert.Throws<java.lang.RuntimeException>(() => list.addAll(0, new Letters())));
            Assert.Equal("b", list.get(1));
        }
    }
}
