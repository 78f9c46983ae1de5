/*
 * Models CAN frames for a sender. CANRawMsg holds the channel, ID, frame type, DLC and an 8-byte
 * payload. GeneratorModel adds the cyclic send settings, name, frame kind, BRS flag and its own
 * list of GeneratorSignalModel entries. GeneratorSignalModel holds a signal's bit position,
 * scaling and values. Each property setter raises PropertyChanged with the property's name, so
 * views bound to these objects update on every assignment. Clone on a message copies its payload
 * array and clones each of its signals, so the copy can be edited without touching the original.
 */
using ALVIRIO.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CANLink_Data.Classes
{
    /// <summary>
    /// Every setter stores the value and then raises PropertyChanged, even when the new value
    /// equals the old one.
    /// </summary>
    public class CANRawMsg : INotifyPropertyChanged
    {
        private int ch;
        private UInt32 id;
        private UInt16 frameType;
        private Byte dlc;

        public int Ch
        {
            get
            {
                return this.ch;
            }
            set
            {
                this.ch = value;
                RaisePropertyChanged("Ch");

            }
        }
        public UInt32 ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                RaisePropertyChanged("ID");

            }
        }
        public UInt16 FrameType
        {
            get
            {
                return this.frameType;
            }
            set
            {
                this.frameType = value;
                RaisePropertyChanged("FrameType");

            }
        }
        public Byte DLC
        {
            get
            {
                return this.dlc;
            }
            set
            {
                this.dlc = value;
                RaisePropertyChanged("DLC");

            }
        }
        /// <summary>
        /// A public field rather than a property, so replacing the array or writing into it raises
        /// no PropertyChanged. It starts as 8 bytes, and its length does not follow DLC.
        /// </summary>
        public byte[] Data = new byte[8];
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the event only when a handler is attached; with no subscribers a property set is
        /// just a store.
        /// </summary>
        protected void RaisePropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Adds the settings of a message to be sent: the cyclic flag and period, name, frame kind, BRS
    /// flag and the signals placed in the message.
    /// </summary>
    public class GeneratorModel : CANRawMsg
    {
        private bool cyclicChecked;
        private int cyclic;
        /// <summary>
        /// Shadows cyclic. The Cyclic setter writes both fields, but the _Cyclic setter writes only
        /// this one and raises nothing. For example, after Cyclic = 100 and then _Cyclic = 40,
        /// Cyclic reads 100 and _Cyclic reads 40, until the next Cyclic assignment makes them equal
        /// again.
        /// </summary>
        private int _cyclic;
        private string msgName;
        private RawData.FrameType frame;
        private bool brs;

        public bool CyclicChecked
        {
            get
            {
                return cyclicChecked;
            }
            set
            {
                this.cyclicChecked = value;
                RaisePropertyChanged("CyclicChecked");
            }
        }
        public int Cyclic
        {
            get
            {
                return cyclic;
            }
            set
            {
                this.cyclic = value;
                this._cyclic = value;
                RaisePropertyChanged("Cyclic");
            }
        }
        public int _Cyclic
        {
            get
            {
                return _cyclic;
            }
            set
            {
                this._cyclic = value;
            }
        }
        public string MsgName
        {
            get
            {
                return msgName;
            }
            set
            {
                this.msgName = value;
                RaisePropertyChanged("MsgName");
            }
        }
        /// <summary>
        /// Independent of the inherited ushort FrameType: setting one never updates the other. The
        /// constructors set only Frame, so FrameType stays 0 until it is assigned.
        /// </summary>
        public RawData.FrameType Frame
        {
            get
            {
                return frame;
            }
            set
            {
                this.frame = value;
                RaisePropertyChanged("Frame");
            }
        }
        public bool BRS
        {
            get
            {
                return brs;
            }
            set
            {
                this.brs = value;
                RaisePropertyChanged("BRS");
            }
        }

        /// <summary>
        /// The object initializer runs the parameterless constructor first, which applies defaults
        /// such as MsgName "test", and then overwrites each listed member through its setter.
        /// _Cyclic is not listed, so the Cyclic setter sets it equal to Cyclic: a diverged value
        /// such as 40 against Cyclic 100 comes back as 100 in the copy. The method returns object,
        /// so callers must cast the result to GeneratorModel.
        /// </summary>
        public object Clone()
        {
            GeneratorModel genMsg = new GeneratorModel
            {
                CyclicChecked = CyclicChecked,
                Cyclic = Cyclic,
                Ch = Ch,
                ID = ID,
                MsgName = MsgName,
                FrameType = FrameType,
                Frame = Frame,
                DLC = DLC,
                Data = (byte[])Data.Clone(),
                BRS = BRS,
                GeneratorSignals = this.GeneratorSignals.Select(signal => { return (GeneratorSignalModel)signal.Clone(); }).ToList()
            };
            return genMsg;
        }

        /// <summary>
        /// Initialized at its declaration, and field initializers run before any constructor body,
        /// so every constructor starts from an empty list.
        /// </summary>
        public List<GeneratorSignalModel> GeneratorSignals = new List<GeneratorSignalModel>();

        public GeneratorModel()
        {
            this.CyclicChecked = false;
            this.Cyclic = 100;
            this._Cyclic = 100;
            this.MsgName = "test";
            this.Frame = RawData.FrameType.FrameType_Standard;
            this.ID = 0;
            this.Ch = 1;
            this.DLC = 8;
            this.BRS = false;
        }
        /// <summary>
        /// Copies the caller's signal references into this object's own list. Later Add or Remove
        /// on the caller's list does not affect it, but the signal objects themselves are shared,
        /// and a null list throws when enumerated.
        /// </summary>
        public GeneratorModel(string msgname, int chidx, UInt32 id, List<GeneratorSignalModel> generatorSignals)
        {
            this.CyclicChecked = false;
            this.Cyclic = 100;
            this._Cyclic = 100;
            this.MsgName = msgname;
            this.Frame = RawData.FrameType.FrameType_Standard;
            this.ID = id;
            this.Ch = chidx;
            this.DLC = 8;
            this.BRS = false;
            foreach (GeneratorSignalModel each in generatorSignals)
            {
                this.GeneratorSignals.Add(each);
            }
        }
        /// <summary>
        /// Unlike the other constructors, this one starts with Cyclic 0 and an empty name, and
        /// takes the frame kind from the caller.
        /// </summary>
        public GeneratorModel(RawData.FrameType frame)
        {
            this.CyclicChecked = false;
            this.Cyclic = 0;
            this._Cyclic = 0;
            this.MsgName = "";
            this.Frame = frame;
            this.ID = 0;
            this.Ch = 1;
            this.DLC = 8;
            this.BRS = false;
        }
    }

    /// <summary>
    /// PhysValue is an int, while InitialValue, Factor and Offset are doubles.
    /// </summary>
    public class GeneratorSignalModel : INotifyPropertyChanged
    {
        private UInt32 messageID;
        private string signalName;
        private string rawValue;
        private int physValue;
        private double initialValue;
        private int startBit;
        private int length;
        private double factor;
        private double offset;
        private string valueDescription;

        public UInt32 MessageID
        {
            get
            {
                return messageID;
            }
            set
            {
                this.messageID = value;
                RaisePropertyChanged("MessageID");
            }
        }
        public string SignalName
        {
            get
            {
                return signalName;
            }
            set
            {
                this.signalName = value;
                RaisePropertyChanged("SignalName");
            }
        }
        public string RawValue
        {
            get
            {
                return rawValue;
            }
            set
            {
                this.rawValue = value;
                RaisePropertyChanged("RawValue");
            }
        }
        public int PhysValue
        {
            get
            {
                return physValue;
            }
            set
            {
                this.physValue = value;
                RaisePropertyChanged("PhysValue");
            }
        }
        public double InitialValue
        {
            get
            {
                return initialValue;
            }
            set
            {
                this.initialValue = value;
                RaisePropertyChanged("InitialValue");
            }
        }
        public int StartBit
        {
            get
            {
                return startBit;
            }
            set
            {
                this.startBit = value;
                RaisePropertyChanged("StartBit");
            }
        }
        public int Length
        {
            get
            {
                return length;
            }
            set
            {
                this.length = value;
                RaisePropertyChanged("Length");
            }
        }
        public double Factor
        {
            get
            {
                return factor;
            }
            set
            {
                this.factor = value;
                RaisePropertyChanged("Factor");
            }
        }
        public double Offset
        {
            get
            {
                return offset;
            }
            set
            {
                this.offset = value;
                RaisePropertyChanged("Offset");
            }
        }
        public string ValueDescription
        {
            get
            {
                return valueDescription;
            }
            set
            {
                this.valueDescription = value;
                RaisePropertyChanged("ValueDescription");
            }
        }

        /// <summary>
        /// Copies member by member. Every member is a value type or a string, so the copy shares
        /// nothing mutable with the source, and it starts with no PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            GeneratorSignalModel genSignal = new GeneratorSignalModel
            {
                MessageID = MessageID,
                SignalName = SignalName,
                RawValue = RawValue,
                PhysValue = PhysValue,
                InitialValue = InitialValue,
                StartBit = StartBit,
                Length = Length,
                Factor = Factor,
                Offset = Offset,
                ValueDescription = ValueDescription
            };
            return genSignal;
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// RawValue and PhysValue are not parameters here, so they start as null and 0.
        /// </summary>
        public GeneratorSignalModel(UInt32 messageID, string signalName, double initialvalue, int startbit, int length, double factor, double offset, string valuedescription)
        {
            this.MessageID = messageID;
            this.SignalName = signalName;
            this.InitialValue = initialvalue;
            this.StartBit = startbit;
            this.Length = length;
            this.Factor = factor;
            this.Offset = offset;
            this.ValueDescription = valuedescription;
        }
        /// <summary>
        /// Needed by Clone's object initializer and by GraphModel's constructors, which chain to it
        /// implicitly.
        /// </summary>
        public GeneratorSignalModel() { }
    }
}
