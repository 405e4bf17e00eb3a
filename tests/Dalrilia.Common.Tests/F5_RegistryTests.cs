/*
 * Saves a value under a key and reads it back after calling the no-argument Save and Read, and
 * expects null for a key never saved.
 */
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class F5_RegistryTests
    {
        [Fact]
        public void SavedValueReadsBack()
        {
            F5_Registry.Save();
            F5_Registry.Read();

            Assert.True(F5_Registry.Save("LastForecast", "plan.f5x"));
            Assert.Equal("plan.f5x", F5_Registry.Read("LastForecast"));
        }

        [Fact]
        public void UnsavedKeyReadsNull()
        {
            Assert.Null(F5_Registry.Read("NeverSaved"));
        }
    }
}
