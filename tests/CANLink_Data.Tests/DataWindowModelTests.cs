/*
 * Checks that a watch-window row keeps the signal name as given and parses the type string into
 * its enum.
 */
using System;
using CANLink_Data.UI.Models;
using Xunit;

namespace CANLink_Data.Tests
{
    public class DataWindowModelTests
    {
        [Fact]
        public void SignalNameAndTypeMakeAWatchRow()
        {
            var row = new DataWindowModel("CAN1::Engine::EngSpeed", "CANFD_Signal");

            Assert.Equal("CAN1::Engine::EngSpeed", row.Name);
            Assert.Equal(DataWindowModel.DataType.CANFD_Signal, row.Type);
            // A type string that matches no enum member throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new DataWindowModel("CAN1::Engine::EngSpeed", "LIN_Signal"));
        }
    }
}
