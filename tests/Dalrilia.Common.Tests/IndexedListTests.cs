/*
 * Checks that IndexedList stores only the indexes set on it, reads DefaultValue anywhere else, and
 * enumerates the stored indexes as (index, value) tuples.
 */
using System;
using System.Linq;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class IndexedListTests
    {
        [Fact]
        public void UnsetIndexReadsDefaultAndIsNotStored()
        {
            IndexedList<decimal> list = new IndexedList<decimal> { DefaultValue = 5m };
            list[2] = 7m;

            Assert.Equal(5m, list[0]);
            Assert.Equal(new[] { Tuple.Create(2, 7m) }, list.ToArray());
        }

        [Fact]
        public void AddSumsOnlyWhereThisListHasAValue()
        {
            IndexedList<decimal> list = new IndexedList<decimal>();
            list[1] = 10m;
            list[4] = 1m;
            IndexedList<decimal> other = new IndexedList<decimal> { DefaultValue = 3m };
            other[1] = 2m;
            other[2] = 7m;

            list.Add(other);

            // Index 1 gives 10 + 2 = 12, and index 4 gives 1 + other's default of 3 = 4. Other's
            // index 2 is not added, because this list stores nothing there.
            Assert.Equal(new[] { Tuple.Create(1, 12m), Tuple.Create(4, 4m) }, list.OrderBy(t => t.Item1).ToArray());
        }

        [Fact]
        public void AddOfATypeWithoutPlusLeavesTheValues()
        {
            IndexedList<DateTime> list = new IndexedList<DateTime>();
            list[0] = new DateTime(2026, 1, 1);

            // DateTime has no + operator, so adding leaves the value as it was and does not throw.
            list.Add(list);

            Assert.Equal(new DateTime(2026, 1, 1), list[0]);
        }

        [Fact]
        public void ResetClearsEveryValue()
        {
            IndexedList<int> list = new IndexedList<int> { DefaultValue = -1 };
            list[3] = 9;

            list.Reset();

            Assert.Empty(list);
            Assert.Equal(-1, list[3]);
        }
    }
}
