/*
 * Checks the generator message model and its signals. Clone must give a copy whose data array and
 * signal objects are independent of the source. A signal must raise PropertyChanged for its raw
 * and physical values so a bound view can refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CANLink_Data.Classes;
using Xunit;

namespace CANLink_Data.Tests
{
    public class GeneratorModelTests
    {
        [Fact]
        public void CloneCopiesTheMessageAndItsSignals()
        {
            var signals = new List<GeneratorSignalModel>
            {
                new GeneratorSignalModel(0x123, "EngSpeed", 800, 0, 16, 0.25, 0, "rpm"),
                new GeneratorSignalModel(0x123, "EngTemp", 40, 16, 8, 1, -40, "degC")
            };
            var msg = new GeneratorModel("EngineData", 2, 0x123, signals);
            msg.Data[0] = 0x11;
            msg.Data[7] = 0x88;

            var copy = (GeneratorModel)msg.Clone();
            // Writing to the copy proves Data is a separate array. The source still reads 0x11 at
            // index 0, while the 0x88 at index 7 was carried over.
            copy.Data[0] = 0xFF;

            // DLC 8 and Cyclic 100 are never passed to the constructor. The clone must carry these
            // defaults along with name, channel and ID.
            Assert.Equal(("EngineData", 2, 0x123u, (byte)8, 100), (copy.MsgName, copy.Ch, copy.ID, copy.DLC, copy.Cyclic));
            Assert.Equal(msg.Frame, copy.Frame);
            Assert.Equal(0x11, msg.Data[0]);
            Assert.Equal(0x88, copy.Data[7]);
            Assert.Equal(2, copy.GeneratorSignals.Count);
            for (int i = 0; i < signals.Count; i++)
            {
                GeneratorSignalModel original = signals[i], cloned = copy.GeneratorSignals[i];
                // Each cloned signal must be a new object whose field values equal the source's.
                Assert.NotSame(original, cloned);
                Assert.Equal(
                    (original.MessageID, original.SignalName, original.InitialValue, original.StartBit, original.Length, original.Factor, original.Offset, original.ValueDescription),
                    (cloned.MessageID, cloned.SignalName, cloned.InitialValue, cloned.StartBit, cloned.Length, cloned.Factor, cloned.Offset, cloned.ValueDescription));
            }
        }

        [Fact]
        public void SignalModelNotifiesABoundView()
        {
            var signal = new GeneratorSignalModel(0x123, "EngSpeed", 800, 0, 16, 0.25, 0, "rpm");
            var names = new List<string>();
            ((INotifyPropertyChanged)signal).PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            // Each set raises one notice, in the order the properties are set.
            signal.RawValue = "0x0C80";
            signal.PhysValue = 800;

            Assert.Equal(new[] { "RawValue", "PhysValue" }, names);
        }
    }
}
