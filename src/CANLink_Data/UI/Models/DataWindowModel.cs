/*
 * Represents one row of a data window as a bindable object. A row holds an item name, its physical
 * value as text, a running minimum and maximum, a raw integer and a DataType naming the kind of
 * source. Every property setter stores the value and raises PropertyChanged with the property's
 * name.
 */
using System;
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class DataWindowModel : INotifyPropertyChanged
    {
        /// <summary>
        /// A new row shows "0" as its physical value and 0 for minimum, maximum and raw value until
        /// these are assigned.
        /// </summary>
        private string physicalValue = "0";
        private string name = "";
        private Double currentMin = 0;
        private Double currentMax = 0;
        private int rawValue = 0;
        private DataType type = DataType.CAN_Signal;

        public DataWindowModel()
        {
        }

        /// <summary>
        /// Parses the type text case-insensitively with Enum.Parse, so "can_signal" becomes
        /// CAN_Signal and a numeric string such as "2" becomes Environment_Value. Text that matches
        /// no member name and is not a number throws ArgumentException. All other fields keep their
        /// defaults.
        /// </summary>
        public DataWindowModel(string sigName, string type)
        {
            Name = sigName;
            Type = (DataType)Enum.Parse(typeof(DataType), type, true);
        }

        /// <summary>
        /// Assigns through the properties, so each one raises PropertyChanged; right after
        /// construction nothing is subscribed, so these calls only store the values.
        /// </summary>
        public DataWindowModel(string name, string phy_value, double current_min, double current_max, int raw_value, DataType type)
        {
            Name = name;
            PhysicalValue = phy_value;
            CurrentMin = current_min;
            CurrentMax = current_max;
            RawValue = raw_value;
            this.Type = type;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// PhysicalValue : 물리 값
        /// </summary>
        public string PhysicalValue
        {
            get => physicalValue;
            set
            {
                physicalValue = value;
                RaisePropertyChanged("PhysicalValue");
            }
        }
        /// <summary>
        /// Name : 항목명(데이타베이스 경로 + 신호명 or 시스템 변수 이름 or 환경 변수 이름)
        /// </summary>
        public string Name
        {
            get => name;
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }
        /// <summary>
        /// CurrentMin : 누적 값 - 최소 (신호 취득시)
        /// </summary>
        public double CurrentMin
        {
            get => currentMin;
            set
            {
                currentMin = value;
                RaisePropertyChanged("CurrentMin");
            }
        }
        /// <summary>
        /// CurrentMax : 누적 값 - 최대 (신호 취득시)
        /// </summary>
        public double CurrentMax
        {
            get => currentMax;
            set
            {
                currentMax = value;
                RaisePropertyChanged("CurrentMax");
            }
        }
        /// <summary>
        /// RawValue : 적용 값 (신호 취득시)
        /// </summary>
        public int RawValue
        {
            get => rawValue;
            set
            {
                rawValue = value;
                RaisePropertyChanged("RawValue");
            }
        }
        /// <summary>
        /// Type : 데이터 종류 (DataWindowModel.cs 참조)
        /// </summary>
        public DataType Type
        {
            get => type;
            set
            {
                type = value;
                RaisePropertyChanged("Type");
            }
        }

        /// <summary>
        /// The values are explicit, so numeric strings and casts map by these numbers, and
        /// renumbering a member changes what such input selects.
        /// </summary>
        public enum DataType
        {
            CAN_Signal = 0,
            CANFD_Signal = 1,
            Environment_Value = 2,
            System_Variable = 3
        }
    }
}
