/*
 * Defines the records that carry trace traffic and the row object that shows a CAN trace entry.
 * ThreadData holds the timestamp, channel and message type that every record shares. Its
 * subclasses add the payload for environment values, system variables, CAN, CAN FD and LIN frames,
 * and events. TraceData_CAN keeps raw values in backing fields and exposes display strings:
 * timestamps truncated to six decimals, the tag as Tx, Rx or Error, and the payload as spaced hex.
 * Its setters announce changes through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;


namespace ALVIRIO.CAN
{
    using static ALVIRIO.Enums.TraceDef;
    using static ALVIRIO.Enums.RawData;
    using static ALVIRIO.Enums.CANDBTypeDefinition;

    public class CANDBMessage
    {
        public String m_strName = "HU_MON_01_2000ms";
    }

    /// <summary>
    /// Every subclass inherits the timestamp, channel and message type, so code that holds a
    /// ThreadData can read these without knowing which record kind it has.
    /// </summary>
    public class ThreadData
	{
		public uint TimeStamp { get; set; }                 // 시간 정보        
		public Byte Channel { get; set; }                   // Channel 정보
		public MessageType Type { get; set; }               // Message Type
	};

    public class EnvThreadData : ThreadData
    {
        public TRACE_ENV_VALUE_TYPE ValuType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    };

    public class SysVarThreadData : ThreadData
    {
        TRACE_SYSVAR_VALUE_TYPE eValueType;
        string strName;
        string strValue;
    };

    public class CANMessageData : ThreadData
    {
        public ulong MsgId { get; set; }
        public byte Tag { get; set; }
        public ushort FrameType { get; set; }
        public ushort DLC { get; set; }
        /// <summary>
        /// Each instance starts with its own zeroed 64-byte buffer, whatever DLC holds; assigning
        /// Data swaps in another array reference rather than copying into this one.
        /// </summary>
        public byte[] Data { get; set; } = new byte[64];
        public ushort TotalBitCnt { get; set; }
        public ushort ErrorFrameType { get; set; }
    };

    /// <summary>
    /// Repeats the classic CAN record's fields and adds the BRS and ESI flags.
    /// </summary>
    public class CANFDMessageData : ThreadData
    {
        public ulong MsgId { get; set; }
        public byte Tag { get; set; }
        public ushort FrameType { get; set; }
        public ushort DLC { get; set; }
        public byte[] Data { get; set; } = new byte[64];
        public ushort TotalBitCnt { get; set; }
        public bool BRS { get; set; }
        public bool ESI { get; set; }
        public ushort ErrorFrameType { get; set; }
    };

    public class LINMessageData : ThreadData
    {
        public ulong FrameID { get; set; }
        public ushort FrameType { get; set; }
        public ushort DLC { get; set; }
        public byte[] Data { get; set; } = new byte[64];

        public ushort Dir { get; set; }
        public uint Checksum { get; set; }
    };

    public class EventData : ThreadData
    {
        public EVENT_DATA_TYPE EventType { get; set; }
        public NUMBER_DATA NumberData { get; set; }
        public string Data { get; set; }
    }

    /// <summary>
    /// ListTrace Data 관련 CAN, LIN, ENV, EVENT, SIGNAL, J1939
    /// </summary>
    public class TraceData_CAN : INotifyPropertyChanged
    {
        int dbIdx;
        CANDBMessage msg;
        /// <summary>
        /// Public, like data below, so assigning it directly changes the TimeStamp text without
        /// raising PropertyChanged, unlike going through a property setter.
        /// </summary>
        public double timeStamp;
        ulong relativeTime;
        byte channel;
        ulong msgId;
        string strMsgName;
        byte tag;
        ushort frameType;
        ushort dlc;
        public byte [] data;
        DBType dbType;
        int canMode;
        bool brs, esi;
        ushort errorFrameType;

        public int DBIdx
        {
            get => dbIdx;
            set
            {
                dbIdx = value;
                RaisePropertyChanged("DBIdx");
            }
        } // 매핑된 DB 정보 - HPT에서만 사용

        public CANDBMessage Msg
        {
            get => msg;
            set
            {
                msg = value;
                RaisePropertyChanged("Msg");
            }
        }

        public string TimeStamp
        {
            get
            {
                // Scales the raw count by 1e-9, then truncates rather than rounds to six decimals
                // by flooring after multiplying by 1e6. For 1234567891 this gives 1.234567891,
                // then floor(1234567.891) = 1234567, which prints as "1.234567". InvariantCulture
                // keeps the dot as the separator on every locale.
                return string.Format("{0}",
                    (Math.Floor(((timeStamp * (0.000000001)) * 1000000)) / 1000000).ToString("F6", CultureInfo.InvariantCulture));
            }
            set
            {
                RaisePropertyChanged("TimeStamp");
            }
        }
        public string RelativeTime
        {
            get
            {
                // Applies the same 1e-9 scaling and six-decimal truncation as TimeStamp, here to
                // relativeTime.
                return string.Format("{0}", (Math.Floor(((relativeTime * (0.000000001)) * 1000000)) / 1000000).ToString("F6", CultureInfo.InvariantCulture));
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
        public ulong MsgId
        {
            get => msgId;
            set
            {
                msgId = value;
                RaisePropertyChanged("MsgId");
            }
        }

        public string StrMsgName
        {
            get => strMsgName;

            set
            {
                strMsgName = value;
                RaisePropertyChanged("StrMsgName");
            }
        }

        public string Tag
        {// 상태 - Tx / Rx, 나머지는 모두 Error
            get
            {
                // The raw codes are 1 for Tx and 10 for Rx, so a stored tag of 0 or 2, for
                // example, displays as "Error".
                if (tag == 1)
                {
                    return "Tx";
                }
                else if (tag == 10)
                {
                    return "Rx";
                }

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
        } // 프레임 타입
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
            // BitConverter turns bytes 01 A2 FF into "01-A2-FF", and replacing the dashes gives
            // "01 A2 FF". Every byte of the array is printed, so a 64-byte buffer shows 64 pairs
            // however small DLC is.
            get => BitConverter.ToString(data).Replace("-", " ");
        }
        /// <summary>
        /// Keeps the caller's array reference, not a copy, and raises no PropertyChanged, so later
        /// writes to that array show up the next time Data is read.
        /// </summary>
        public void setData(Byte[] value)
        {
            data = value;
        }

        public DBType DBType
        {
            get => dbType;
            set
            {
                dbType = value;
                RaisePropertyChanged("DBType");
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
                // Turns the stored flag into the text "True" or "False" for display; ESI below
                // works the same way.
                if (brs == true)
                {
                    return "True";
                }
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
                {
                    return "True";
                }
                return "False";
            }

            set
            {
                RaisePropertyChanged("ESI");
            }
        }

        public ushort ErrorFrameType// 표현만 하고 바꿀일 없을 듯
        {
            get => errorFrameType;
            set
            {
                errorFrameType = value;
                RaisePropertyChanged("ErrorFrameType");
            }
        }

        public TraceData_CAN() { }

        /// <summary>
        /// Writes the backing fields directly instead of going through the properties, so no
        /// PropertyChanged events fire while the row is built. TimeStamp and RelativeTime arrive as
        /// integer counts and are scaled only when their string getters run.
        /// </summary>
        public TraceData_CAN(int DBIdx, CANDBMessage Msg, ulong TimeStamp, ulong RelativeTime, byte Channel, ulong MsgId, 
            string StrMsgName, byte Tag, ushort FrameType, ushort DLC, byte[] Data, DBType DBType, int CANMode, bool BRS, bool ESI, ushort ErrorFrameType)
        {
            this.dbIdx = DBIdx;
            this.msg = Msg;
            this.timeStamp = TimeStamp;
            this.relativeTime = RelativeTime;
            this.channel = Channel;
            this.msgId = MsgId;
            this.strMsgName = StrMsgName;
            this.tag = Tag;
            this.frameType = FrameType;
            this.dlc = DLC;
            this.setData(Data);
            this.dbType = DBType;
            this.canMode = CANMode;
            this.brs = BRS;
            this.esi = ESI;
            this.errorFrameType = ErrorFrameType;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies subscribers only when at least one is attached. The names are passed as literal
        /// strings, so renaming a property without updating its string leaves listeners that match
        /// on the name without the change.
        /// </summary>
        protected void RaisePropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
