using System;
using CANLink_Data.UI.Models;
using Xunit;

namespace CANLink_Data.Tests
{
    public class RecordModelTests
    {
        [Fact]
        public void FullNameIsTheFileNameAndFormat()
        {
            var record = new RecordModel { FileName = "trace01", Format = RecordModel.FileFormat.ASCII };

            Assert.Equal("Full Name:\ttrace01.ascii", record.FullName);
        }

        [Fact]
        public void FullNameIsReadBackWhateverTheFormatCase()
        {
            var record = new RecordModel { Format = RecordModel.FileFormat.ASCII };

            record.FullName = "Full Name:\tlog_2026.Blf";

            Assert.Equal("log_2026", record.FileName);
            Assert.Equal(RecordModel.FileFormat.BLF, record.Format);
        }

        [Fact]
        public void FullNameWithoutPrefixStillSetsTheName()
        {
            var record = new RecordModel();

            record.FullName = "plain.ascii";

            Assert.Equal("plain", record.FileName);
            Assert.Equal(RecordModel.FileFormat.ASCII, record.Format);
        }

        [Fact]
        public void UnknownFormatThrows()
        {
            var record = new RecordModel();

            Assert.Throws<ArgumentException>(() => record.FullName = "Full Name:\ttrace.mf4");
        }
    }
}
