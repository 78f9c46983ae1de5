using System;
using ALVIRIO.CAN;
using ALVIRIO.Enums;
using CANLink_Data.Classes;
using CANLink_Data.UI.Models;
using static ALVIRIO.Enums.CANDBTypeDefinition;

// Two trace rows: a CAN frame sent on channel 1, a CAN FD frame (12 bytes, DLC 9) received on channel 2.
var buffer = new MainBuffer<TraceData_CAN>();
buffer.MainQueue.Enqueue(new TraceData_CAN(0, new CANDBMessage(), 1000000000, 0, 1, 0x123, "EngineData", 1,
    (ushort)RawData.FrameType.FrameType_Standard, 8, new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 },
    DBType.DBType_Standard, 0, false, false, 0));
buffer.MainQueue.Enqueue(new TraceData_CAN(0, new CANDBMessage(), 1500250000, 500250000, 2, 0x1A0, "BrakeData", 10,
    (ushort)RawData.FrameType.FrameType_StandardCANFD, 9, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 },
    DBType.DBType_Standard, 1, true, false, 0));

foreach (TraceData_CAN row in buffer.GetEventBuffer(0, 10))
{
    Console.WriteLine($"{row.TimeStamp}  ch{row.Channel}  0x{row.MsgId:X3}  {row.Tag}  DLC {row.DLC}  {row.Data}  BRS {row.BRS}");
}

// 250000 bits in one second on a 500 kbit/s bus.
Console.WriteLine($"Bus load: {BusStatisticsModel.BusDatas_cal.GetRoad(500, 250000)} %");
