/*
 * Holds the settings of one data window as a bindable object: a name, a comment, two update
 * intervals and a check flag, each setter raising PropertyChanged with the property's name.
 */
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class DataWindowConfigModel : INotifyPropertyChanged
    {
        private string name = "";
        private string comment = "";
        /// <summary>
        /// With the parameterless constructor, UpdateTime starts at 200, CurUpdateTime at 1000 and
        /// ChkUpdateTime at false.
        /// </summary>
        private int updateTime = 200;
        private int curUpdateTime = 1000;
        private bool chkUpdateTime = false;

        public DataWindowConfigModel()
        {
        }

        /// <summary>
        /// Writes the fields directly, so no PropertyChanged is raised, and ChkUpdateTime keeps its
        /// default of false.
        /// </summary>
        public DataWindowConfigModel(string name, string comment, int updateTime, int curUpdateTime)
        {
            this.name = name;
            this.comment = comment;
            this.updateTime = updateTime;
            this.curUpdateTime = curUpdateTime;
        }

        public string Name
        {
            get => name;
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Comment
        {
            get => comment;
            set
            {
                comment = value;
                RaisePropertyChanged("Comment");
            }
        }

        /// <summary>
        /// No range check is made: zero and negative values are stored as given.
        /// </summary>
        public int UpdateTime
        {
            get => updateTime;
            set
            {
                updateTime = value;
                RaisePropertyChanged("UpdateTime");
            }
        }

        public int CurUpdateTime
        {
            get => curUpdateTime;
            set
            {
                curUpdateTime = value;
                RaisePropertyChanged("CurUpdateTime");
            }
        }

        public bool ChkUpdateTime
        {
            get => chkUpdateTime;
            set
            {
                chkUpdateTime = value;
                RaisePropertyChanged("ChkUpdateTime");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
