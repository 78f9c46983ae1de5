/*
 * Checks paging over the queue. GetEventBuffer(start, count) returns up to count items from
 * position start, in enqueue order.
 */
using CANLink_Data.Classes;
using Xunit;

namespace CANLink_Data.Tests
{
    public class MainBufferTests
    {
        static MainBuffer<int> Filled(int count)
        {
            var buffer = new MainBuffer<int>();
            for (int i = 0; i < count; i++)
                buffer.MainQueue.Enqueue(i);
            return buffer;
        }

        [Fact]
        public void PageComesBackInQueueOrder()
        {
            Assert.Equal(new[] { 2, 3, 4 }, Filled(10).GetEventBuffer(2, 3));
        }

        [Fact]
        public void PagePastTheEndGivesWhatIsThere()
        {
            MainBuffer<int> buffer = Filled(5);

            // Filled(5) holds 0 to 4, so a page from 3 returns only 3 and 4. Starting at 7, past
            // the end, gives an empty page with no exception.
            Assert.Equal(new[] { 3, 4 }, buffer.GetEventBuffer(3, 10));
            Assert.Empty(buffer.GetEventBuffer(7, 10));
        }
    }
}
