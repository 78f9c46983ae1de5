/*
 * Checks how trace rows turn raw frame values into display strings and raise change notices. Times
 * are shown in seconds, payloads in hex, flags as words, and the tag as a direction.
 */
using System.Collections.Generic;
using ALVIRIO.CAN;
using CANLink_Data.UI.Models;
using Xunit;
using static ALVIRIO.Enums.CANDBTypeDefinition;

namespace CANLink_Data.Tests
{
    public class TraceRowTests
    {
        /// <summary>
        /// Builds a three-byte row in which only the tag and the BRS and ESI flags vary between
        /// tests.
        /// </summary>
        static TraceData_CAN Row(byte tag, bool brs, bool esi) =>
            new TraceData_CAN(0, new CANDBMessage(), 1234567891, 999999, 1, 0x123, "EngineData", tag, 0, 3,
                new byte[] { 0x01, 0xAB, 0xFF }, DBType.DBType_Standard, 1, brs, esi, 0);

        [Fact]
        public void FullConstructorShowsTheRow()
        {
            TraceData_CAN row = Row(1, true, false);

            // The raw time is divided by 10^9 and cut, not rounded, to six decimals. So 1234567891
            // shows 1.234567, and 999999 shows 0.000999.
            Assert.Equal("1.234567", row.TimeStamp);
            Assert.Equal("0.000999", row.RelativeTime);
            // Bytes print as upper-case two-digit hex separated by single spaces.
            Assert.Equal("01 AB FF", row.Data);
            Assert.Equal("True", row.BRS);
            Assert.Equal("False", row.ESI);
        }

        [Theory]
        [InlineData(1, "Tx")]
        [InlineData(10, "Rx")]
        [InlineData(0, "Error")]
        public void TagNamesTheDirection(byte tag, string expected)
        {
            Assert.Equal(expected, Row(tag, false, false).Tag);
        }

        [Fact]
        public void SettingChannelRaisesPropertyChanged()
        {
            TraceData_CAN row = Row(1, false, false);
            var names = new List<string>();
            row.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            row.Channel = 2;

            // Setting Channel raises exactly one notice.
            Assert.Equal(new[] { "Channel" }, names);
            Assert.Equal(2, row.Channel);
        }

        [Fact]
        public void TraceMsgModelShowsAnErrorFrameAndNotifiesItsName()
        {
            // Here the tag value is 5, neither 1 nor 10, and the row shows it as Error. The final
            // argument, 7, comes back as ErrorFrameType.
            var row = new TraceMsgModel(2500000000, 1000, 2, 0x7FF, "", 5, 4, 2, new byte[] { 0xDE, 0xAD }, 1, false, true, 7);
            var names = new List<string>();
            row.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            Assert.Equal("2.500000", row.TimeStamp);
            Assert.Equal("Error", row.Tag);
            Assert.Equal("DE AD", row.Data);
            Assert.Equal("False", row.BRS);
            Assert.Equal("True", row.ESI);
            Assert.Equal(7, row.ErrorFrameType);

            row.MsgName = "ErrorFrame";

            // Renaming raises a single notice named MsgName.
            Assert.Equal(new[] { "MsgName" }, names);
            Assert.Equal("ErrorFrame", row.MsgName);
        }
    }
}
