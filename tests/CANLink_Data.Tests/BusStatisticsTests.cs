/*
 * Checks the bus statistics helpers. Frame counters are plain sums, and load is the bit count as a
 * percent of the bit rate, capped at 100.
 */
using CANLink_Data.UI.Models;
using Xunit;

namespace CANLink_Data.Tests
{
    public class BusStatisticsTests
    {
        [Fact]
        public void FrameCountsAreSummed()
        {
            Assert.Equal(7, BusStatisticsModel.BusDatas_cal.CountDataFrame(3, 4));
            Assert.Equal(10, BusStatisticsModel.BusDatas_cal.CountAllFrame(1, 2, 3, 4));
        }

        [Fact]
        public void LoadIsPercentOfTheBitRate()
        {
            // 250000 bits of 500000 per second is 50 percent. The three counts in GetAllRoad sum
            // to 300000, which gives 60.
            Assert.Equal(50f, BusStatisticsModel.BusDatas_cal.GetRoad(500, 250000));
            Assert.Equal(60f, BusStatisticsModel.BusDatas_cal.GetAllRoad(500, 100000, 150000, 50000));
        }

        [Fact]
        public void LoadIsClampedAtOneHundred()
        {
            // 750000 bits on a 500 kbit/s bus is 150 percent, and 200001 bits on a 125 kbit/s bus
            // is about 160 percent. Both read back as 100.
            Assert.Equal(100f, BusStatisticsModel.BusDatas_cal.GetRoad(500, 750000));
            Assert.Equal(100f, BusStatisticsModel.BusDatas_cal.GetAllRoad(125, 100000, 100000, 1));
        }
    }
}
