/*
 * Plain data holder for one signal row: a name, a text value and an integer value.
 */
using System;

namespace CANLink_Data.UI.Models
{
    public class TraceMsgDetailModel
    {
        public TraceMsgDetailModel()
        {
        }
        public string SignalName { get; set; }
        public string RowValue { get; set; }
        public Int32 PhysValue { get; set; }
    }
}
