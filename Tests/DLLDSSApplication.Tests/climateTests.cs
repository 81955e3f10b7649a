/*
 * Checks that climate.add refuses a second record for the same day number: it returns false and
 * keeps the first record, as seen both through the values and through the indexer.
 */
using System.Linq;
using Xunit;

namespace DLLDSSApplication.Tests
{
    public class climateTests
    {
        [Fact]
        public void AddRefusesADayAlreadyPresentAndKeepsTheFirstRecord()
        {
            climate days = new climate();

            Assert.True(days.add(10, new clima { DOY = 10, Tmax = 20 }));
            Assert.False(days.add(10, new clima { DOY = 10, Tmax = 30 }));

            Assert.Equal(20f, days.Values.Cast<clima>().Single().Tmax);
            Assert.Equal(20f, days[10].Tmax);
        }
    }
}
