/*
 * Checks the Frequency members. ToObject finds the same shared instances by id or by name and
 * gives null for an unknown one. The comparisons and the higher and lower lists order members by
 * frequency, and NumberFormatPrefix gives one period's name.
 */
using System.Linq;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class FrequencyTests
    {
        [Fact]
        public void ToObjectFindsByIdAndByName()
        {
            Assert.Same(Frequency.Monthly, Frequency.ToObject(12));
            Assert.Same(Frequency.CalendarQuarterly, Frequency.ToObject("Calendar Quarterly"));
            Assert.Null(Frequency.ToObject(7));
            Assert.Null(Frequency.ToObject("Yearly"));
        }

        [Fact]
        public void ComparesByPeriodsPerYear()
        {
            Assert.True(Frequency.Weekly.IsMoreFrequentThan(Frequency.Monthly));
            Assert.True(Frequency.Annually.IsLessFrequentThan(Frequency.Quarterly));
            // Quarterly does not count as more frequent than CalendarQuarterly.
            Assert.False(Frequency.Quarterly.IsMoreFrequentThan(Frequency.CalendarQuarterly));
        }

        [Fact]
        public void ListsHigherAndLowerFrequencies()
        {
            // Assert.Equal compares arrays item by item, so the order counts: Daily comes before
            // Hourly above Weekly, and Annually before SixMonthly below FourMonthly.
            Assert.Equal(new[] { Frequency.Daily, Frequency.Hourly }, Frequency.Weekly.GetHigherFrequencies().ToArray());
            Assert.Equal(new[] { Frequency.Annually, Frequency.SixMonthly }, Frequency.FourMonthly.GetLowerFrequencies().ToArray());
        }

        [Theory]
        [InlineData(1, "Year")]
        [InlineData(365, "Day")]
        [InlineData(13, "Month (28 Days)")]
        [InlineData(41, "Calendar Quarter")]
        public void NumberFormatPrefixDropsTheLy(int id, string prefix)
        {
            Assert.Equal(prefix, Frequency.ToObject(id).NumberFormatPrefix);
        }
    }
}
