/*
 * Describes a recording setup as bindable objects: the folder and file name, the file format, the
 * event kinds the logging filter lets through, and advanced options. RecordModel owns one
 * LoggingFilter and one AdvancedSetting, and AdvancedSetting owns one AdvLogSetting. Each object
 * raises PropertyChanged for its own properties, but replacing a nested object through its
 * property raises nothing. FullName is text derived from FileName and Format, and assigning it
 * parses the text back into those two fields.
 */
using System;
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class RecordModel : INotifyPropertyChanged
    {
        private string folderPath = "";
        private string fileName = "";
        /// <summary>
        /// Starts as BLF, so a new record shows a ".blf" extension in FullName.
        /// </summary>
        public FileFormat format = FileFormat.BLF;
        /// <summary>
        /// The nested settings are created together with the owner, so they are non-null unless a
        /// caller assigns null.
        /// </summary>
        private LoggingFilter loggingFilter = new LoggingFilter();
        private AdvancedSetting advancedSetting = new AdvancedSetting();

        public RecordModel()
        {
        }

        public string FolderPath
        {
            get => folderPath;
            set
            {
                folderPath = value;
                RaisePropertyChanged("FolderPath");
            }
        }

        /// <summary>
        /// FileName also raises FullName because that text is built from FileName.
        /// </summary>
        public string FileName
        {
            get => fileName;
            set
            {
                fileName = value;
                RaisePropertyChanged("FileName");
                RaisePropertyChanged("FullName");
            }
        }

        /// <summary>
        /// Format also raises FullName because the extension in that text comes from Format.
        /// </summary>
        public FileFormat Format
        {
            get => format;
            set
            {
                format = value;
                RaisePropertyChanged("Format");
                RaisePropertyChanged("FullName");
            }
        }

        /// <summary>
        /// The getter yields labelled, tab-separated text; for example, FileName "log1" with Format
        /// BLF gives "Full Name:\tlog1.blf". FolderPath is not part of this text.
        /// </summary>
        public string FullName
        {
            get => "Full Name:\t" + FileName + "." + Format.ToString().ToLower();
            set
            {
                // The last dot splits the name from the extension, so "a.b.ascii" keeps "a.b" as
                // the name part. Text with no dot is treated entirely as the name and leaves
                // Format unchanged.
                int dot = value.LastIndexOf('.');
                string name = dot < 0 ? value : value.Substring(0, dot);

                // Everything after the first tab becomes FileName, which strips the label the
                // getter adds. With no tab, IndexOf returns -1, index becomes 0 and the whole name
                // part is kept. Example: "Full Name:\tlog1.ascii" gives FileName "log1" and Format
                // ASCII.
                int index = name.IndexOf('\t')+1;
                fileName = name.Substring(index, name.Length - index);
                if (dot >= 0)
                    format = (FileFormat)Enum.Parse(typeof(FileFormat), value.Substring(dot + 1), true);
                // Both fields are written directly above, so all three notifications are raised
                // here together, after both values are updated.
                RaisePropertyChanged("FileName");
                RaisePropertyChanged("Format");
                RaisePropertyChanged("FullName");
            }
        }

        /// <summary>
        /// Replacing either nested object raises no PropertyChanged on RecordModel.
        /// </summary>
        public LoggingFilter LoggingFilter { get => loggingFilter; set => loggingFilter = value; }
        public AdvancedSetting AdvancedSetting { get => advancedSetting; set => advancedSetting = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// ASCII is 0 and BLF is 1. ToString().ToLower() turns them into the extensions "ascii" and
        /// "blf" shown in FullName.
        /// </summary>
        public enum FileFormat
        {
            ASCII = 0,
            BLF
        }
    }



    /// <summary>
    /// One flag per event kind. All flags start false, and each setter raises PropertyChanged with
    /// the property's name.
    /// </summary>
    public class LoggingFilter : INotifyPropertyChanged
    {
        private bool busEvents; //frame message
        private bool sysAndEnviron; //System Variable and Environment Variable event
        private bool triggerEvents;
        private bool testEvents;
        private bool commEvents;
        private bool internalEvents;
        private bool statisticEvents;
        private bool diagEvents;

        public bool BusEvents
        {
            get => busEvents;
            set
            {
                busEvents = value;
                RaisePropertyChanged("BusEvents");
            }
        }

        public bool SysAndEnviron
        {
            get => sysAndEnviron;
            set
            {
                sysAndEnviron = value;
                RaisePropertyChanged("SysAndEnviron");
            }
        }


        public bool TriggerEvents
        {
            get => triggerEvents;
            set
            {
                triggerEvents = value;
                RaisePropertyChanged("TriggerEvents");
            }
        }

        public bool TestEvents
        {
            get => testEvents;
            set
            {
                testEvents = value;
                RaisePropertyChanged("TestEvents");
            }
        }

        public bool CommEvents
        {
            get => commEvents;
            set
            {
                commEvents = value;
                RaisePropertyChanged("CommEvents");
            }
        }

        public bool InternalEvents
        {
            get => internalEvents;
            set
            {
                internalEvents = value;
                RaisePropertyChanged("InternalEvents");
            }
        }

        public bool StatisticEvents
        {
            get => statisticEvents;
            set
            {
                statisticEvents = value;
                RaisePropertyChanged("StatisticEvents");
            }
        }

        public bool DiagEvents
        {
            get => diagEvents;
            set
            {
                diagEvents = value;
                RaisePropertyChanged("DiagEvents");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// All flags start false and MaxLoggingSize starts at 0; assignments are stored without a range
    /// check.
    /// </summary>
    public class AdvancedSetting : INotifyPropertyChanged
    {
        private bool warnOverwrite;
        private bool showErrorFromLoss;
        private bool viewLogAfterStop;
        private bool openWithViewer;
        private int maxLoggingSize;
        /// <summary>
        /// Created together with the owner; replacing it through LogSetting raises no notification.
        /// </summary>
        private AdvLogSetting logSetting = new AdvLogSetting();

        public bool WarnOverwrite
        {
            get => warnOverwrite;
            set
            {
                warnOverwrite = value;
                RaisePropertyChanged("WarnOverwrite");
            }
        }

        public bool ShowErrorFromLoss
        {
            get => showErrorFromLoss;
            set
            {
                showErrorFromLoss = value;
                RaisePropertyChanged("ShowErrorFromLoss");
            }
        }

        public bool ViewLogAfterStop
        {
            get => viewLogAfterStop;
            set
            {
                viewLogAfterStop = value;
                RaisePropertyChanged("ViewLogAfterStop");
            }
        }

        public bool OpenWithViewer
        {
            get => openWithViewer;
            set
            {
                openWithViewer = value;
                RaisePropertyChanged("OpenWithViewer");
            }
        }

        public int MaxLoggingSize
        {
            get => maxLoggingSize;
            set
            {
                maxLoggingSize = value;
                RaisePropertyChanged("MaxLoggingSize");
            }
        }

        public AdvLogSetting LogSetting { get => logSetting; set => logSetting = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// SigFormat and VarFormat start at their 0 members, Sig_Name and Var_Name. Delimiter starts
    /// empty and the flags start false.
    /// </summary>
    public class AdvLogSetting : INotifyPropertyChanged
    {
        private SignalFormat sigFormat;
        private VariableFormat varFormat;
        private string delimiter = "";
        private bool writeRawValue;
        private bool writeSym;
        private bool invalidValue;

        public SignalFormat SigFormat
        {
            get => sigFormat;
            set
            {
                sigFormat = value;
                RaisePropertyChanged("SigFormat");
            }
        }

        public VariableFormat VarFormat
        {
            get => varFormat;
            set
            {
                varFormat = value;
                RaisePropertyChanged("VarFormat");
            }
        }

        public string Delimiter
        {
            get => delimiter;
            set
            {
                delimiter = value;
                RaisePropertyChanged("Delimiter");
            }
        }

        public bool WriteRawValue
        {
            get => writeRawValue;
            set
            {
                writeRawValue = value;
                RaisePropertyChanged("WriteRawValue");
            }
        }

        public bool WriteSym
        {
            get => writeSym;
            set
            {
                writeSym = value;
                RaisePropertyChanged("WriteSym");
            }
        }

        public bool InvalidValue
        {
            get => invalidValue;
            set
            {
                invalidValue = value;
                RaisePropertyChanged("InvalidValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Implicit numbering makes Sig_Message 1 and Sig_Database 2; likewise Var_Database is 1.
        /// </summary>
        public enum SignalFormat
        {
            Sig_Name = 0,
            Sig_Message,
            Sig_Database
        }

        public enum VariableFormat
        {
            Var_Name = 0,
            Var_Database
        }
    }
}
