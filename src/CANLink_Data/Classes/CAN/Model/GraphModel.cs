/*
 * Extends GeneratorSignalModel with a check flag, colour text and message name, all
 * auto-properties that raise no PropertyChanged; the four-argument constructor leaves Factor and
 * Offset at 0.
 */
namespace CANLink_Data.Classes.CAN.Model
{
    public class GraphModel : GeneratorSignalModel
    {
        public bool IsCheck { get; set; }

        public string Color { get; set; }
        public string MsgName { get; set; }

        public GraphModel() { }
        public GraphModel(string signalname, string messagename, int startbit, int length)
        {
            SignalName = signalname;
            MsgName = messagename;
            StartBit = startbit;
            Length = length;
        }
    }
}
