using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// OracleResultSetCacheImpl: the values of a scrollable result's rows, stored by row and column number (from 1).
    /// Putting past the end adds empty rows and columns; removing a row moves the later ones up, removing a column clears its value.
    /// </summary>
    public class ResultSetCacheTests
    {
        [Fact]
        public void PutFillsTheRowsAndColumnsBeforeItAndGetReadsThem()
        {
            OracleResultSetCacheImpl cache = new OracleResultSetCacheImpl(2);

            cache.put(3, 4, "c");
            cache.put(1, 1, "a");
            cache.put(3, 4, "d");

            Assert.Equal("a", cache.get(1, 1));
            Assert.Equal("d", cache.get(3, 4));
            Assert.Null(cache.get(3, 1));
            // Row 2 was added empty; its columns were never filled.
            Assert.Throws<java.lang.ArrayIndexOutOfBoundsException>(() => cache.get(2, 1));
            Assert.Throws<java.lang.ArrayIndexOutOfBoundsException>(() => cache.get(4, 1));
        }

        [Fact]
        public void RemovingARowMovesTheLaterRowsUp()
        {
            OracleResultSetCacheImpl cache = new OracleResultSetCacheImpl();
            cache.put(1, 1, "a");
            cache.put(2, 1, "b");
            cache.put(3, 1, "c");

            cache.remove(1);
            Assert.Equal("b", cache.get(1, 1));
            // With a column only that value goes: the row stays.
            cache.remove(1, 1);
            Assert.Null(cache.get(1, 1));
            Assert.Equal("c", cache.get(2, 1));
            Assert.Throws<java.lang.ArrayIndexOutOfBoundsException>(() => cache.remove(3));
        }
    }
}
