/*
 * Holds bus statistics as a bindable object, together with a raw counter record and the arithmetic
 * that turns counts into totals and load percentages. BusDatas carries raw whole-number counters
 * with no change notification. BusDatas_cal sums counts and expresses a count as a percentage of a
 * scaled divisor, capped at 100. The outer model stores the values it is given as floats, strings
 * and one double, and raises PropertyChanged with the property's name on each assignment. The
 * three types share no state: the helpers are static functions of their arguments, and the model
 * only keeps what a caller assigns.
 */
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class BusStatisticsModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Every field starts as an empty string or zero, so a new model reports empty text and 0
        /// everywhere until a caller assigns values.
        /// </summary>
        private string protocolType = "";
        private float busLoadRate = 0.0f;
        private float frameTx = 0.0f;
        private float frameRx = 0.0f;
        private float errorFrame = 0.0f;
        private float peakLoad = 0.0f;

        /// <summary>
        /// The Std count group is StandardCount plus Tx, Rx and All counts for data frames and
        /// remote frames. The Std Avr, Ext count and Ext Avr groups below repeat the same
        /// seven-field layout, so a new figure added to one group usually needs a field and
        /// property in all four.
        /// </summary>
        private float standardCount = 0.0f;
        private float dataframeTxStdCnt = 0.0f;
        private float dataframeRxStdCnt = 0.0f;
        private float dataframeAllStdCnt = 0.0f;
        private float remoteframeTxStdCnt = 0.0f;
        private float remoteframeRxStdCnt = 0.0f;
        private float remoteframeAllStdCnt = 0.0f;

        private float standardAvr = 0.0f;
        private float dataframeTxStdAvr = 0.0f;
        private float dataframeRxStdAvr = 0.0f;
        private float dataframeAllStdAvr = 0.0f;
        private float remoteframeTxStdAvr = 0.0f;
        private float remoteframeRxStdAvr = 0.0f;
        private float remoteframeAllStdAvr = 0.0f;

        private float extendedCount = 0.0f;
        private float dataframeTxExtCnt = 0.0f;
        private float dataframeRxExtCnt = 0.0f;
        private float dataframeAllExtCnt = 0.0f;
        private float remoteframeTxExtCnt = 0.0f;
        private float remoteframeRxExtCnt = 0.0f;
        private float remoteframeAllExtCnt = 0.0f;

        private float extendedAvr = 0.0f;
        private float dataframeTxExtAvr = 0.0f;
        private float dataframeRxExtAvr = 0.0f;
        private float dataframeAllExtAvr = 0.0f;
        private float remoteframeTxExtAvr = 0.0f;
        private float remoteframeRxExtAvr = 0.0f;
        private float remoteframeAllExtAvr = 0.0f;

        /// <summary>
        /// The error group mixes a string status with float counters, while BusDatas holds the
        /// matching raw values as bytes.
        /// </summary>
        private string errorStatus = "";
        private float txErrorCount = 0.0f;
        private float rxErrorCount = 0.0f;
        private float errorMsgTotal = 0.0f;
        private float errorMsgAvr = 0.0f;
        /// <summary>
        /// TimeStamp is the only double in the model; every other numeric statistic is a float.
        /// </summary>
        private double timeStamp = 0.0;

        public BusStatisticsModel()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke skips the call when nothing is subscribed, so assigning
        /// before any view binds only stores the value.
        /// </summary>
        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region Bus Statistics

        /// <summary>
        /// Every property below follows one pattern. The setter stores the value, then raises
        /// PropertyChanged even when the value equals the old one, so each assignment triggers a
        /// refresh. The string passed must match the property name exactly, because listeners
        /// identify the changed property by that text; a renamed property with a stale string stops
        /// updating its listeners.
        /// </summary>
        public string ProtocolType
        {
            get => protocolType;
            set
            {
                protocolType = value;
                RaisePropertyChanged("ProtocolType");
            }
        }
        /// <summary>
        /// No range check is made here. Values outside 0 to 100 are stored as given, even though
        /// GetRoad and GetAllRoad cap their results at 100.
        /// </summary>
        public float BusLoadRate
        {
            get => busLoadRate;
            set
            {
                busLoadRate = value;
                RaisePropertyChanged("BusLoadRate");
            }
        }
        public float FrameTx
        {
            get => frameTx;
            set
            {
                frameTx = value;
                RaisePropertyChanged("FrameTx");
            }
        }
        public float FrameRx
        {
            get => frameRx;
            set
            {
                frameRx = value;
                RaisePropertyChanged("FrameRx");
            }
        }
        public float ErrorFrame
        {
            get => errorFrame;
            set
            {
                errorFrame = value;
                RaisePropertyChanged("ErrorFrame");
            }
        }
        public float PeakLoad
        {
            get => peakLoad;
            set
            {
                peakLoad = value;
                RaisePropertyChanged("PeakLoad");
            }
        }
        public float StandardCount
        {
            get => standardCount;
            set
            {
                standardCount = value;
                RaisePropertyChanged("StandardCount");
            }
        }
        public float DataframeTxStdCnt
        {
            get => dataframeTxStdCnt;
            set
            {
                dataframeTxStdCnt = value;
                RaisePropertyChanged("DataframeTxStdCnt");
            }
        }
        public float DataframeRxStdCnt
        {
            get => dataframeRxStdCnt;
            set
            {
                dataframeRxStdCnt = value;
                RaisePropertyChanged("DataframeRxStdCnt");
            }
        }
        public float DataframeAllStdCnt
        {
            get => dataframeAllStdCnt;
            set
            {
                dataframeAllStdCnt = value;
                RaisePropertyChanged("DataframeAllStdCnt");
            }
        }
        public float RemoteframeTxStdCnt
        {
            get => remoteframeTxStdCnt;
            set
            {
                remoteframeTxStdCnt = value;
                RaisePropertyChanged("RemoteframeTxStdCnt");
            }
        }
        public float RemoteframeRxStdCnt
        {
            get => remoteframeRxStdCnt;
            set
            {
                remoteframeRxStdCnt = value;
                RaisePropertyChanged("RemoteframeRxStdCnt");
            }
        }
        public float RemoteframeAllStdCnt
        {
            get => remoteframeAllStdCnt;
            set
            {
                remoteframeAllStdCnt = value;
                RaisePropertyChanged("RemoteframeAllStdCnt");
            }
        }
        public float StandardAvr
        {
            get => standardAvr;
            set
            {
                standardAvr = value;
                RaisePropertyChanged("StandardAvr");
            }
        }
        public float DataframeTxStdAvr
        {
            get => dataframeTxStdAvr;
            set
            {
                dataframeTxStdAvr = value;
                RaisePropertyChanged("DataframeTxStdAvr");
            }
        }
        public float DataframeRxStdAvr
        {
            get => dataframeRxStdAvr;
            set
            {
                dataframeRxStdAvr = value;
                RaisePropertyChanged("DataframeRxStdAvr");
            }
        }
        public float DataframeAllStdAvr
        {
            get => dataframeAllStdAvr;
            set
            {
                dataframeAllStdAvr = value;
                RaisePropertyChanged("DataframeAllStdAvr");
            }
        }
        public float RemoteframeTxStdAvr
        {
            get => remoteframeTxStdAvr;
            set
            {
                remoteframeTxStdAvr = value;
                RaisePropertyChanged("RemoteframeTxStdAvr");
            }
        }
        public float RemoteframeRxStdAvr
        {
            get => remoteframeRxStdAvr;
            set
            {
                remoteframeRxStdAvr = value;
                RaisePropertyChanged("RemoteframeRxStdAvr");
            }
        }
        public float RemoteframeAllStdAvr
        {
            get => remoteframeAllStdAvr;
            set
            {
                remoteframeAllStdAvr = value;
                RaisePropertyChanged("RemoteframeAllStdAvr");
            }
        }
        public float ExtendedCount
        {
            get => extendedCount;
            set
            {
                extendedCount = value;
                RaisePropertyChanged("ExtendedCount");
            }
        }
        public float DataframeTxExtCnt
        {
            get => dataframeTxExtCnt;
            set
            {
                dataframeTxExtCnt = value;
                RaisePropertyChanged("DataframeTxExtCnt");
            }
        }
        public float DataframeRxExtCnt
        {
            get => dataframeRxExtCnt;
            set
            {
                dataframeRxExtCnt = value;
                RaisePropertyChanged("DataframeRxExtCnt");
            }
        }
        public float DataframeAllExtCnt
        {
            get => dataframeAllExtCnt;
            set
            {
                dataframeAllExtCnt = value;
                RaisePropertyChanged("DataframeAllExtCnt");
            }
        }
        public float RemoteframeTxExtCnt
        {
            get => remoteframeTxExtCnt;
            set
            {
                remoteframeTxExtCnt = value;
                RaisePropertyChanged("RemoteframeTxExtCnt");
            }
        }
        public float RemoteframeRxExtCnt
        {
            get => remoteframeRxExtCnt;
            set
            {
                remoteframeRxExtCnt = value;
                RaisePropertyChanged("RemoteframeRxExtCnt");
            }
        }
        public float RemoteframeAllExtCnt
        {
            get => remoteframeAllExtCnt;
            set
            {
                remoteframeAllExtCnt = value;
                RaisePropertyChanged("RemoteframeAllExtCnt");
            }
        }
        public float ExtendedAvr
        {
            get => extendedAvr;
            set
            {
                extendedAvr = value;
                RaisePropertyChanged("ExtendedAvr");
            }
        }
        public float DataframeTxExtAvr
        {
            get => dataframeTxExtAvr;
            set
            {
                dataframeTxExtAvr = value;
                RaisePropertyChanged("DataframeTxExtAvr");
            }
        }
        public float DataframeRxExtAvr
        {
            get => dataframeRxExtAvr;
            set
            {
                dataframeRxExtAvr = value;
                RaisePropertyChanged("DataframeRxExtAvr");
            }
        }
        public float DataframeAllExtAvr
        {
            get => dataframeAllExtAvr;
            set
            {
                dataframeAllExtAvr = value;
                RaisePropertyChanged("DataframeAllExtAvr");
            }
        }
        public float RemoteframeTxExtAvr
        {
            get => remoteframeTxExtAvr;
            set
            {
                remoteframeTxExtAvr = value;
                RaisePropertyChanged("RemoteframeTxExtAvr");
            }
        }
        public float RemoteframeRxExtAvr
        {
            get => remoteframeRxExtAvr;
            set
            {
                remoteframeRxExtAvr = value;
                RaisePropertyChanged("RemoteframeRxExtAvr");
            }
        }
        public float RemoteframeAllExtAvr
        {
            get => remoteframeAllExtAvr;
            set
            {
                remoteframeAllExtAvr = value;
                RaisePropertyChanged("RemoteframeAllExtAvr");
            }
        }
        /// <summary>
        /// ErrorStatus is stored as text here, while BusDatas keeps it as a byte, so a caller must
        /// convert it before assigning.
        /// </summary>
        public string ErrorStatus
        {
            get => errorStatus;
            set
            {
                errorStatus = value;
                RaisePropertyChanged("ErrorStatus");
            }
        }
        public float TxErrorCount
        {
            get => txErrorCount;
            set
            {
                txErrorCount = value;
                RaisePropertyChanged("TxErrorCount");
            }
        }
        public float RxErrorCount
        {
            get => rxErrorCount;
            set
            {
                rxErrorCount = value;
                RaisePropertyChanged("RxErrorCount");
            }
        }
        public float ErrorMsgTotal
        {
            get => errorMsgTotal;
            set
            {
                errorMsgTotal = value;
                RaisePropertyChanged("ErrorMsgTotal");
            }
        }
        public float ErrorMsgAvr
        {
            get => errorMsgAvr;
            set
            {
                errorMsgAvr = value;
                RaisePropertyChanged("ErrorMsgAvr");
            }
        }
        /// <summary>
        /// Raised and stored like the float properties; it is not tied to any other field, so
        /// setting it does not refresh the statistics.
        /// </summary>
        public double TimeStamp
        {
            get => timeStamp;
            set
            {
                timeStamp = value;
                RaisePropertyChanged("TimeStamp");
            }
        }
        
        #endregion
        /// <summary>
        /// Plain record of raw counters built from auto-properties that raise no notification, so
        /// changing one updates nothing bound to the outer model. ProtocolType is text, the four
        /// error values are bytes and all other counters are int.
        /// </summary>
        public class BusDatas
        {
            public string ProtocolType { get; set; }
            public int StdCountTxMsg { get; set; }
            public int StdCountRxMsg { get; set; }
            public int StdCountRemoteTxMsg { get; set; }
            public int StdCountRemoteRxMsg { get; set; }
            public int ExtCountTxMsg { get; set; }
            public int ExtCountRxMsg { get; set; }
            public int ExtCountRemoteTxMsg { get; set; }
            public int ExtCountRemoteRxMsg { get; set; }
            /// <summary>
            /// These four bytes hold only 0 to 255, while the model exposes the same figures as
            /// floats.
            /// </summary>
            public byte ErrorStatus { get; set; }
            public byte TxErrorCount { get; set; }
            public byte RxErrorCount { get; set; }
            public byte ErrorMsgTotal { get; set; }
            public int BitLengthTotalTx { get; set; }
            public int BitLengthTotalRx { get; set; }
            public int BitLengthTotalErr { get; set; }
            public int BitLengthTotalPeak { get; set; }
            public int StdAvrTxMsg { get; set; }
            public int StdAvrRxMsg { get; set; }
            public int StdAvrRemoteTxMsg { get; set; }
            public int StdAvrRemoteRxMsg { get; set; }
            public int ExtAvrTxMsg { get; set; }
            public int ExtAvrRxMsg { get; set; }
            public int ExtAvrRemoteTxMsg { get; set; }
            public int ExtAvrRemoteRxMsg { get; set; }
            public int ErrorMsgAvr { get; set; }
            public BusDatas()
            {
            }
        }

        /// <summary>
        /// Stateless helpers: every result depends only on the arguments, and nothing is cached
        /// between calls.
        /// </summary>
        public static class BusDatas_cal
        {
            /// <summary>
            /// Plain int sum of two counts, for example 120 and 80 give 200.
            /// </summary>
            public static int CountDataFrame(int a, int b)
            {
                return a + b;
            }

            /// <summary>
            /// Plain int sum of four counts, for example 10, 20, 30 and 40 give 100.
            /// </summary>
            public static int CountAllFrame(int a, int b, int c, int d)
            {
                return a + b + c + d;
            }

            /// <summary>
            /// Returns b as a percentage of a * 1000, capped at 100. b * 100 is computed in int
            /// arithmetic, then divided by the float a * 1000, so the division keeps fractions.
            /// Example: a = 500 and b = 250000 give 25000000 / 500000 = 50. With b = 600000 the
            /// result is 120, which is capped to 100. There is no lower bound, so a negative
            /// quotient is returned unchanged.
            /// </summary>
            public static float GetRoad(float a, int b)
            {

                // When a is 0 the divisor is 0. A positive b gives +Infinity, which the cap turns
                // into 100. b = 0 gives NaN, which fails the > 100 test and is returned as NaN.
                var Load = ((b * 100) / (a * 1000));
                float result;
                if (Load > 100)
                    result = 100;
                else
                    result = Load;

                return result;
            }

            /// <summary>
            /// Same formula as GetRoad applied to the sum b + c + d. Example: a = 500 and b = c = d
            /// = 100000 give 30000000 / 500000 = 60.
            /// </summary>
            public static float GetAllRoad(float a, int b, int c, int d)
            {
                // The three ints are added and multiplied by 100 in int arithmetic before the
                // float division. With a = 0 the Infinity and NaN outcomes match GetRoad.
                var AllLoad = ((b + c + d) * 100) / (a * 1000);
                float result;
                if (AllLoad > 100)
                    result = 100;
                else
                    result = AllLoad;
                return result;
            }
        }
    }
}
