/*
 * Checks that DailyPeriod and DailyPeriodCollection each lie 365 above their own base values.
 */
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class NodeTypeTests
    {
        [Fact]
        public void PeriodCollectionsCountPeriodsPerYearAsThePeriodsDo()
        {
            Assert.Equal(365, (int)NodeType.DailyPeriod - 220000);
            Assert.Equal(365, (int)NodeType.DailyPeriodCollection - 100500);
        }
    }
}
