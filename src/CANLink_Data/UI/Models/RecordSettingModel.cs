/*
 * Groups per-format recording settings under one object. RecordSettingModel creates one settings
 * object per format in its field initialisers and exposes each through a plain property. Only
 * ASCIIFrame carries settings: a number format, a time format, a representation and a nested
 * NumDecimalPlace. ASCIIFrame raises PropertyChanged for its three enum choices. The remaining
 * format classes declare no members.
 */
using System;
using System.ComponentModel;

namespace CANLink_Data.UI.Models
{
    public class RecordSettingModel : INotifyPropertyChanged
    {
        private ASCIIFrame ascFrame = new ASCIIFrame();
        private CSVFrame csvFrame = new CSVFrame();
        private MDFFrame mdfFrame = new MDFFrame();
        private IMGFrame imgFrame = new IMGFrame();
        private OP2Frame op2Frame = new OP2Frame();
        private PCAPFrame pcapFrame = new PCAPFrame();
        private PCAPNGFrame pcapngFrame = new PCAPNGFrame();

        /// <summary>
        /// These properties raise no notification when an object is replaced, and each starts
        /// non-null from the field initialisers above.
        /// </summary>
        public ASCIIFrame AscFrame { get => ascFrame; set => ascFrame = value; }
        public CSVFrame CsvFrame { get => csvFrame; set => csvFrame = value; }
        public MDFFrame MdfFrame { get => mdfFrame; set => mdfFrame = value; }
        public IMGFrame ImgFrame { get => imgFrame; set => imgFrame = value; }
        public OP2Frame Op2Frame { get => op2Frame; set => op2Frame = value; }
        public PCAPFrame PcapFrame { get => pcapFrame; set => pcapFrame = value; }
        public PCAPNGFrame PcapngFrame { get => pcapngFrame; set => pcapngFrame = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }


    }
    public class ASCIIFrame : INotifyPropertyChanged
    {
        /// <summary>
        /// The enum fields start at their first members: Decimal, Absolute and Numeric.
        /// </summary>
        private NumFormat number;
        private TimeFormat time;
        private NumDecimalPlace numDecimalPlace = new NumDecimalPlace();
        private Representation reps;

        /// <summary>
        /// Replacing this object raises nothing here; NumDecimalPlace raises its own property
        /// changes.
        /// </summary>
        public NumDecimalPlace NumDecimalPlace { get => numDecimalPlace; set => numDecimalPlace = value; }
        public NumFormat Number
        {
            get => number;
            set
            {
                number = value;
                RaisePropertyChanged("Number");
            }

        }
        public TimeFormat Time
        {
            get => time;
            set
            {
                time = value;
                RaisePropertyChanged("Time");
            }
        }
        public Representation Reps
        {
            get => reps;
            set
            {
                reps = value;
                RaisePropertyChanged("Reps");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public enum NumFormat { Decimal, Hexadecimal }; //10, 16진수
        public enum TimeFormat { Absolute, Relative };
        public enum Representation { Numeric, Symbolic };
    }

    /// <summary>
    /// Holds two integers that start at 0. The setters store any value, negative included, and
    /// raise PropertyChanged with the property's name.
    /// </summary>
    public class NumDecimalPlace : INotifyPropertyChanged
    {
        private int decimalPlace;
        private int precision;

        public int DecimalPlace
        {
            get => decimalPlace;
            set
            {
                decimalPlace = value;
                RaisePropertyChanged("DecimalPlace");
            }
        }

        public int Precision
        {
            get => precision;
            set
            {
                precision = value;
                RaisePropertyChanged("Precision");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class CSVFrame
    {

    }

    public class MDFFrame
    {

    }

    public class IMGFrame
    {

    }

    public class OP2Frame
    {

    }

    public class PCAPFrame
    {

    }

    public class PCAPNGFrame
    {

    }

}
