/*
 * Checks how a record file model builds and parses its display name. FullName is a tab-separated
 * prefix, then FileName, then an extension taken from Format. Setting FullName splits it back into
 * both parts and notifies each of them.
 */
using System;
using System.Collections.Generic;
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

            // ASCII gives the extension ascii, which follows the prefix and the tab.
            Assert.Equal("Full Name:\ttrace01.ascii", record.FullName);
        }

        [Fact]
        public void FullNameIsReadBackWhateverTheFormatCase()
        {
            var record = new RecordModel { Format = RecordModel.FileFormat.ASCII };

            // The extension Blf matches BLF regardless of case, and the prefix is removed before
            // the name is taken.
            record.FullName = "Full Name:\tlog_2026.Blf";

            Assert.Equal("log_2026", record.FileName);
            Assert.Equal(RecordModel.FileFormat.BLF, record.Format);
        }

        [Fact]
        public void FullNameWithoutPrefixStillSetsTheName()
        {
            var record = new RecordModel();

            // The prefix is optional when parsing.
            record.FullName = "plain.ascii";

            Assert.Equal("plain", record.FileName);
            Assert.Equal(RecordModel.FileFormat.ASCII, record.Format);
        }

        [Fact]
        public void FullNameSplitsAtTheLastDotAndKeepsTheFormatWithoutOne()
        {
            var record = new RecordModel { Format = RecordModel.FileFormat.ASCII };

            // Only the last dot splits the name from the extension, so log.v2 stays whole.
            record.FullName = "Full Name:\tlog.v2.blf";
            Assert.Equal(("log.v2", RecordModel.FileFormat.BLF), (record.FileName, record.Format));

            // A name with no dot leaves Format as it was, which is BLF from the line above.
            record.FullName = "Full Name:\tnight_run";
            Assert.Equal(("night_run", RecordModel.FileFormat.BLF), (record.FileName, record.Format));
        }

        [Fact]
        public void FullNameAndItsPartsNotifyEachOther()
        {
            var record = new RecordModel();
            var names = new List<string>();
            record.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            record.FileName = "trace01";
            Assert.Equal(new[] { "FileName", "FullName" }, names);

            names.Clear();
            record.Format = RecordModel.FileFormat.ASCII;
            Assert.Equal(new[] { "Format", "FullName" }, names);

            names.Clear();
            record.FullName = "Full Name:\ttrace02.blf";
            // Setting FullName notifies FileName and Format before FullName itself. Setting either
            // part alone also notifies FullName.
            Assert.Equal(new[] { "FileName", "Format", "FullName" }, names);
        }

        [Fact]
        public void UnknownFormatThrows()
        {
            var record = new RecordModel();

            // An extension that matches no format, such as mf4, throws ArgumentException.
            Assert.Throws<ArgumentException>(() => record.FullName = "Full Name:\ttrace.mf4");
        }
    }
}
