/*
 * Plain holder of one hardware channel's CAN settings as public fields: baud and data rates, mode,
 * arbitration-phase and data-phase timing, and text settings for controller, transceiver,
 * BTR0/BTR1, samples and standard and extended filters. Nothing is validated or given a default,
 * so strings start as null and numbers as 0.
 */
using ALVIRIO.Enums;
using System;

namespace CANLink_Data.Classes
{
    public class HwConfigModel
    {
        public byte HwType;
        public string Channel;
        public double Baudrate;
        public double dDatarate;
        public UInt32 Mode;
        public float ArbitrationPhaseSamplePoint;
        public Int32 ArbitrationPhaseBTLCycles;
        public Int32 ArbitrationPhaseTSEG1;
        public Int32 ArbitrationPhaseTSEG2;
        public Int32 ArbitrationPhaseSJW;
        /// <summary>
        /// The data-phase fields mirror the arbitration-phase ones field for field: sample point,
        /// BTL cycles, TSEG1, TSEG2 and SJW.
        /// </summary>
        public float DataPhaseSamplePoint;
        public Int32 DataPhaseBTLCycles;
        public Int32 DataPhaseTSEG1;
        public Int32 DataPhaseTSEG2;
        public Int32 DataPhaseSJW;


        public string Type;
        public string Controller;
        public string Transceiver;
        public string BTR0;
        public string BTR1;
        public string Samples;
        public Int32 BusStatisticPeriod;
        public string Filter_Std_Id;
        public string Filter_Std_Code;
        public string Filter_Std_Mask;
        public string Filter_Ext_Id;
        public string Filter_Ext_Code;
        public string Filter_Ext_Mask;
    }
}
