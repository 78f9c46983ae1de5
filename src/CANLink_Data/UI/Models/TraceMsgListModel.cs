/*
 * Turns one captured bus message into display text for a trace list. The constructor stores the
 * raw values. Several getters convert them: the timestamps are scaled by 10^-9 and cut to six
 * decimals, Tag, BRS and ESI become words, and the payload becomes spaced hex. For these derived
 * properties the setters discard the assigned value and only raise PropertyChanged, so the text
 * changes only with fields set in the constructor. Data can change only through SetData, which
 * raises nothing. TraceSigModel declares no members.
 */
using System;
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class TraceMsgModel : INotifyPropertyChanged
    {
        private ulong timeStamp;
        private ulong relativeTime;
        private byte channel;
        private uint msgId;
        private string msgName;
        private byte tag;
        private ushort frameType;
        private ushort dlc;
        /// <summary>
        /// Must hold a non-null array before Data is read, because BitConverter.ToString throws
        /// ArgumentNullException on null; the parameterless constructor leaves this field null.
        /// </summary>
        byte[] data;
        private int canMode;
        private bool brs;
        private bool esi;
        private ushort errFrameType;

        public TraceMsgModel()
        {
        }
        public TraceMsgModel(ulong TimeStamp, ulong RelativeTime, byte Channel, uint MsgId, string MsgName, byte Tag, ushort FrameType,
                             ushort DLC, byte[] Data, int CANMode, bool BRS, bool ESI, ushort ErrorFrameType)
        {
            timeStamp = TimeStamp;
            relativeTime = RelativeTime;
            channel = Channel;
            msgId = MsgId;
            msgName = MsgName;
            tag = Tag;
            frameType = FrameType;
            dlc = DLC;
            SetData(Data);
            canMode = CANMode;
            brs = BRS;
            esi = ESI;
            errFrameType = ErrorFrameType;
        }

        /// <summary>
        /// Keeps the caller's array reference without copying it, so later changes to that array
        /// appear in Data.
        /// </summary>
        public void SetData(byte[] value)
        {
            data = value;
        }

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public string TimeStamp
        {
            get
            {
                // Multiplies by 10^-9, truncates rather than rounds to six decimals, and always
                // uses a dot as the decimal separator. Example: 1234567891 becomes 1.234567891,
                // then floor(1234567.891) / 1000000 gives "1.234567".
                return String.Format("{0}", (Math.Floor((timeStamp * 0.000000001) * 1000000) / 1000000).ToString("F6", System.Globalization.CultureInfo.InvariantCulture));
            }
            // The assigned value is discarded; only a change notification is raised.
            set
            {
                RaisePropertyChanged("TimeStamp");
            }
        }

        public string RelativeTime
        {
            get
            {
                // Same conversion as TimeStamp, applied to relativeTime.
                return String.Format("{0}", (Math.Floor((relativeTime * 0.000000001) * 1000000) / 1000000).ToString("F6", System.Globalization.CultureInfo.InvariantCulture));
            }
            set
            {
                RaisePropertyChanged("RelativeTime");
            }
        }

        public byte Channel
        {
            get => channel;
            set
            {
                channel = value;
                RaisePropertyChanged("Channel");
            }
        }

        public uint MsgId
        {
            get => msgId;
            set
            {
                msgId = value;
                RaisePropertyChanged("MsgId");
            }
        }

        public string MsgName
        {
            get => msgName;
            set
            {
                msgName = value;
                RaisePropertyChanged("MsgName");
            }
        }

        public string Tag
        {
            get
            {
                // Only 1 maps to "Tx" and only 10 to "Rx"; every other value, 0 included, is shown
                // as "Error".
                if (tag == 1)
                    return "Tx";
                else if (tag == 10)
                    return "Rx";
                else
                    return "Error";
            }
            set
            {
                RaisePropertyChanged("Tag");
            }
        }

        public ushort FrameType
        {
            get => frameType;
            set
            {
                frameType = value;
                RaisePropertyChanged("FrameType");
            }
        }

        public ushort DLC
        {
            get => dlc;
            set
            {
                dlc = value;
                RaisePropertyChanged("DLC");
            }
        }

        public string Data
        {
            get
            {
                // BitConverter.ToString produces "01-AB-FF", and replacing the dashes yields "01
                // AB FF"; an empty array gives an empty string.
                return BitConverter.ToString(data).Replace("-", " ");
            }
        }

        public int CANMode
        {
            get => canMode;
            set
            {
                canMode = value;
                RaisePropertyChanged("CANMode");
            }
        }

        public string BRS
        {
            get
            {
                // Shown as the words "True" or "False". The setter below discards its value, as
                // TimeStamp's does.
                if (brs == true)
                    return "True";
                else
                    return "False";
            }
            set
            {
                RaisePropertyChanged("BRS");
            }
        }

        public string ESI
        {
            get
            {
                if (esi == true)
                    return "True";
                else
                    return "False";
            }
            set
            {
                RaisePropertyChanged("ESI");
            }
        }

        public ushort ErrorFrameType
        {
            get => errFrameType;
            set
            {
                errFrameType = value;
                RaisePropertyChanged("ErrorFrameType");
            }
        }
    }

    public class TraceSigModel
    {
        public TraceSigModel()
        {
        }
    }
}
