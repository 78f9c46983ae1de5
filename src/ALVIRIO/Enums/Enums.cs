/*
 * Groups the trace definitions under TraceDef. It nests classes and structs for diagnostic
 * descriptions, column settings, bookmarks and number payloads, and enums that number frame kinds,
 * error frames, columns, column groups, data types, modes and views. It also holds display colors
 * for record and protocol kinds. Enum members without explicit values count up by one from the
 * member before, so their numbers depend on declaration order. The colors and the trace count are
 * instance fields and need a TraceDef object to be read, whereas a using static directive on
 * TraceDef reaches only the nested types and enums.
 */
using System;
using System.Drawing;

namespace ALVIRIO.Enums
{
    public class TraceDef
    {
        public class stDiagDescInfo
        {
            int nStep;
            String strName;
            String strVal1;
            String strVal2;
            bool bExpanded;

            /// <summary>
            /// This is an ordinary void method, not a constructor, so a new stDiagDescInfo keeps a
            /// zero step, null strings and false until this method or its overload is called on it.
            /// </summary>
            public void _stDiagDescInfo()
            {
                nStep = 0;
                strName = "Unknown";
                strVal1 = "00";
                strVal2 = "00";
                bExpanded = false;
            }

            /// <summary>
            /// Overwrites all five fields; bExpanded is false when the caller omits it.
            /// </summary>
            public void _stDiagDescInfo(int nStep, string strName, string strVal1, string strVal2, bool bExpanded = false)
            {
                this.nStep = nStep;
                this.strName = strName;
                this.strVal1 = strVal1;
                this.strVal2 = strVal2;
                this.bExpanded = bExpanded;
            }
        }

        public class stTraceColumnInfo
        {
            bool bVisible;
            int nOrder;
            int nWidth;
            TRACE_COULUMN_ITEM_TYPE eValueType;
            string strColName;

            /// <summary>
            /// The defaults describe a hidden text column with an empty name, order 0 and width 0.
            /// </summary>
            public stTraceColumnInfo()
            {
                strColName = "";
                nOrder = 0;
                nWidth =0;
                bVisible = false;
                eValueType = TraceDef.TRACE_COULUMN_ITEM_TYPE.TRACE_COULUMN_ITEM_TYPE_TEXT;
            }

            public stTraceColumnInfo(string strColName, int nOrder, int nWidth, bool bVisible, TRACE_COULUMN_ITEM_TYPE eValueType)
            {
                this.strColName = strColName;
                this.nOrder = nOrder;
                this.nWidth = nWidth;
                this.bVisible = bVisible;
                this.eValueType = eValueType;
            }

            /// <summary>
            /// Copies the five fields one by one; all are value types or immutable strings, so
            /// later changes to either object do not reach the other.
            /// </summary>
            public stTraceColumnInfo(stTraceColumnInfo info)
            {
                this.strColName = info.strColName;
                this.nOrder = info.nOrder;
                this.nWidth = info.nWidth;
                this.bVisible = info.bVisible;
                this.eValueType = info.eValueType;
            }
        }

        private struct stBookmarkInfo
        {
            bool bExpired;
            long nTimestamp;
            string strComment;

            /// <summary>
            /// Being private, it can only be called from inside the struct, and every bookmark it
            /// creates starts with bExpired false.
            /// </summary>
            private stBookmarkInfo(long nTime, string strComment)
            {
                this.nTimestamp = nTime;
                this.strComment = strComment;
                bExpired = false;
            }
        }

        /// <summary>
        /// This is an instance field rather than a constant, so each TraceDef carries its own copy
        /// and the value can be reassigned.
        /// </summary>
        public int DEF_MAX_TRACE_COUNT = 8;

        /// <summary>
        /// FromArgb with three arguments yields fully opaque colors. ENV and SYSVAR records share
        /// 51,0,102, so comparing colors cannot tell those two kinds apart.
        /// </summary>
        public readonly Color RGB_ENV_RECORD_CLR = Color.FromArgb(51,0,102);
        public readonly Color RGB_SYSVAR_RECORD_CLR = Color.FromArgb(51,0,102);
        public readonly Color RGB_MSG_RECORD_CLR = Color.FromArgb(0,0,0);
        /// <summary>
        /// Error frames, negative diagnostic responses and J1939 timeout events all use 255,0,0,
        /// while LIN sleep and wakeup, UDP and positive diagnostic responses share 50,50,255.
        /// </summary>
        public readonly Color RGB_ERROR_FRAME_CLR = Color.FromArgb(255, 0, 0);
        public readonly Color RGB_LIN_SLEEP_AND_WAKEUP_CLR = Color.FromArgb(50, 50, 255);

        public readonly Color RGB_ETH_PROTOCOLTYPE_UDP = Color.FromArgb(50, 50, 255);      // 파랑
        public readonly Color RGB_ETH_PROTOCOLTYPE_ARP = Color.FromArgb(127, 0, 255);      // 보라2
        public readonly Color RGB_ETH_PROTOCOLTYPE_TCP = Color.FromArgb(20, 125, 200);      // 파랑
        public readonly Color RGB_ETH_PROTOCOLTYPE_IPV4 = Color.FromArgb(100, 160, 3);     // 초록
        public readonly Color RGB_ETH_PROTOCOLTYPE_IPV6 = Color.FromArgb(79, 160, 5);     // 초록
        public readonly Color RGB_ETH_PROTOCOLTYPE_ICMP = Color.FromArgb(50, 100, 180);     // 파랑
        public readonly Color RGB_ETH_PROTOCOLTYPE_DHCP = Color.FromArgb(166, 83, 83);     // 갈색
        public readonly Color RGB_ETH_PROTOCOLTYPE_ICMPv6 = Color.FromArgb(255, 51, 255);  // 자홍
        public readonly Color RGB_ETH_PROTOCOLTYPE_SOMEIP = Color.FromArgb(0, 204, 204);  // 하늘
        public readonly Color RGB_ETH_PROTOCOLTYPE_SOMEIP_SD = Color.FromArgb(46, 184, 46);

        public readonly Color RGB_DIAG_TYPE_REQ = Color.FromArgb(115, 220, 105);  // 초록
        public readonly Color RGB_DIAG_TYPE_POS = Color.FromArgb(50, 50, 255);  // 파랑
        public readonly Color RGB_DIAG_TYPE_NEG = Color.FromArgb(255, 0, 0);  // 빨강

        public readonly Color RGB_ETH_PROTOCOLTYPE_DOIP = Color.FromArgb(189, 174, 36);  // 갈색

        public readonly Color RGB_EVENT_RECORD_CLR = Color.FromArgb(51, 0, 200);
        public readonly Color RGB_EVENT_J1939TIMEOUT_RECORD_CLR = Color.FromArgb(255, 0, 0);

        /// <summary>
        /// The nested structs are only type declarations, so a NUMBER_DATA instance holds just the
        /// private long and double.
        /// </summary>
        public class NUMBER_DATA
        {
            long i64Data;
            double dblData;

            public struct i8Data
            {
                char i8Data1;
                char i8Data2;
                char i8Data3;
                char i8Data4;
                char i8Data5;
                char i8Data6;
                char i8Data7;
                char i8Data8;
            };

            public struct i16Data
            {
                short i16Data1; // INT16
                short i16Data2; // INT16
                short i16Data3; // INT16
                short i16Data4; // INT16
            };

            public struct i32Data
            {
                int i32Data1;   // INT32
                int i32Data2;   // INT32
            };

        };

        public enum EVENT_DATA_TYPE
        {
            /// <summary>
            /// The values run from 0 to 6: TP data is 2, errors 3, script comments 4, J1939 DM 5
            /// and J1939 timeouts 6.
            /// </summary>
            EVENT_UNDEFINE_TYPE = 0,
            EVENT_LIN_SCHD_CHANGE_TYPE = 1,  // LIN 스케줄 변경 이벤트
            EVENT_TP_DATA_TYPE,
            EVENT_ERR_TYPE,
            EVENT_SCRIPT_COMMENT_TYPE,
            EVENT_J1939DM_TYPE,
            EVENT_J1939TIMEOUT_TYPE,
        };

        public enum TRACE_CAN_ERRORFRAME_TYPE
        {
            /// <summary>
            /// NONE is 0, and the error kinds follow from 1 to 7, ending with CRC at 7.
            /// </summary>
            TRACE_CAN_ERRORFRAME_TYPE_NONE = 0,
            TRACE_CAN_ERRORFRAME_TYPE_BIT_ERROR,
            TRACE_CAN_ERRORFRAME_TYPE_BIT_SSP,
            TRACE_CAN_ERRORFRAME_TYPE_STUFF_ARB,
            TRACE_CAN_ERRORFRAME_TYPE_STUFF,
            TRACE_CAN_ERRORFRAME_TYPE_FORM,
            TRACE_CAN_ERRORFRAME_TYPE_ACK,
            TRACE_CAN_ERRORFRAME_TYPE_CRC,
        };

        public enum TRACE_CAN_FRAME_TYPE
        {
            /// <summary>
            /// NONE is -1 so that STANDARD can be 0. The rest count on: extended 1, standard and
            /// extended remote 2 and 3, error frame 4, HIGHV 5, CAN FD standard and extended 6 and
            /// 7, and Tx request 8. Inserting a member shifts every value after it.
            /// </summary>
            TRACE_CAN_FRAME_TYPE_NONE = -1,
            TRACE_CAN_FRAME_TYPE_STANDARD = 0,
            TRACE_CAN_FRAME_TYPE_EXTENDED,
            TRACE_CAN_FRAME_TYPE_STD_REMOTE,
            TRACE_CAN_FRAME_TYPE_EXT_REMOTE,
            TRACE_CAN_FRAME_TYPE_ERRORFRAME,
            TRACE_CAN_FRAME_TYPE_HIGHV,

            TRACE_CANFD_FRAME_TYPE_STANDARD,
            TRACE_CANFD_FRAME_TYPE_EXTENDED,

            TRACE_CAN_FRAME_TYPE_TX_REQUEST,
        };

        //Tag이 추가될 경우 Column도 추가 시켜줘야함(21.10.14)
        //Tag ordering은 Ui상이 아닌, efn상 기준임(21-10-14)
        public enum TRACE_COLUMN_TYPE
        {
            TRACE_COLUMN_NONE = -1,
            TRACE_COLUMN_TIME = 0,
            TRACE_COLUMN_CH,
            TRACE_COLUMN_ID,
            TRACE_COLUMN_NAME,
            TRACE_COLUMN_DIR,
            TRACE_COLUMN_DLC,
            TRACE_COLUMN_DATA,
            TRACE_COLUMN_EVENTTYPE,
            TRACE_COLUMN_PID,
            TRACE_COLUMN_CAN_ID,
            TRACE_COLUMN_SOURCEID,
            TRACE_COLUMN_PRIO,
            TRACE_COLUMN_PGN,
            TRACE_COLUMN_SENDNODE,
            TRACE_COLUMN_SRC,
            TRACE_COLUMN_DEST,
            TRACE_COLUMN_DATAPAGE,
            TRACE_COLUMN_J1939_INTERPRETATION,
            TRACE_COLUMN_J1939_VIOLATION,
            TRACE_COLUMN_LIN_PUBLISHER,
            TRACE_COLUMN_CHECKSUM,
            TRACE_COLUMN_BRS,
            TRACE_COLUMN_ESI,
            TRACE_COLUMN_ETH_SRCADDRESS,
            TRACE_COLUMN_ETH_DSTADDRESS,
            TRACE_COLUMN_ETH_PROTOCOL_TYPE,
            TRACE_COLUMN_ETH_PAYLOAD_LENGTH,
            TRACE_COLUMN_ETH_PACKETLOAD_LENGTH,
            TRACE_COLUMN_ETH_SRCIP,
            TRACE_COLUMN_ETH_DSTIP,
            TRACE_COLUMN_ETH_SRCPORT,
            TRACE_COLUMN_ETH_DSTPORT,
            TRACE_COLUMN_ETH_PROTOCOL_INFO,
            TRACE_COLUMN_ETH_PAYLOAD,
            TRACE_COLUMN_DIAG_ID,
            TRACE_COLUMN_DIAG_TYPE,
            /// <summary>
            /// Counting from TIME at 0 puts DIAG_TYPE at 35, and SIGNAL_VALUE is fixed at 36. A
            /// member added anywhere before it would also take 36, and C# accepts the duplicate
            /// without complaint.
            /// </summary>
            TRACE_COLUMN_SIGNAL_VALUE      = 36,
            /// <summary>
            /// Fixed at 100, leaving 37 to 99 unnamed between the two signal bounds.
            /// </summary>
            TRACE_COLUMN_SIGNAL_VALUE_MAX  = 100,
        };

        public enum TRACE_COLUMN_GROUP_TYPE
        {
            /// <summary>
            /// Numbered 0 to 9 in declaration order, from DEFAULT to DIAG.
            /// </summary>
            TRACE_COLUMN_GROUP_DEFAULT = 0,
            TRACE_COLUMN_GROUP_CAN,
            TRACE_COLUMN_GROUP_GMLAN,
            TRACE_COLUMN_GROUP_J1939,
            TRACE_COLUMN_GROUP_LIN,
            TRACE_COLUMN_GROUP_CANFD,
            TRACE_COLUMN_GROUP_ETH,
            TRACE_COLUMN_GROUP_IP,
            TRACE_COLUMN_GROUP_ETHCC,
            TRACE_COLUMN_GROUP_DIAG,
        };
        
        public enum TRACE_COULUMN_ITEM_TYPE
        {
            TRACE_COULUMN_ITEM_TYPE_TEXT = 0,
            TRACE_COULUMN_ITEM_TYPE_DOUBLE,
        };

        public enum TRACE_CURRENT_MODE
        {
            /// <summary>
            /// STOP is 0, so a field of this type that is never assigned reads as stopped.
            /// </summary>
            TRACE_CURRENT_STOP = 0,
            TRACE_CURRENT_RUN,
            TRACE_CURRENT_PAUSE,
        };

        public enum TRACE_DATA_TYPE
        {
            /// <summary>
            /// NONE is -1, CAN starts at 0 and DIAG_LIST ends at 9.
            /// </summary>
            TRACE_DATA_TYPE_NONE = -1,
            TRACE_DATA_TYPE_CAN = 0,
            TRACE_DATA_TYPE_LIN,
            TRACE_DATA_TYPE_ENV,
            TRACE_DATA_TYPE_EVENT,
            TRACE_DATA_TYPE_SIGNAL,
            TRACE_DATA_TYPE_COMMENT,
            TRACE_DATA_TYPE_SYSVAR,
            TRACE_DATA_TYPE_ETH,
            TRACE_DATA_TYPE_DIAG,
            TRACE_DATA_TYPE_DIAG_LIST,
        };

        public enum TRACE_DIAG_TYPE
        {
            /// <summary>
            /// REQ, POS and NEG are 0, 1 and 2, in the same order as the RGB_DIAG_TYPE colors
            /// declared above.
            /// </summary>
            TRACE_DIAG_TYPE_NONE = -1,
            TRACE_DIAG_TYPE_REQ = 0,
            TRACE_DIAG_TYPE_POS,
            TRACE_DIAG_TYPE_NEG,
        };

        public enum TRACE_ENV_VALUE_TYPE
        {
            /// <summary>
            /// NONE is -1, INT 0, DOUBLE 1, STRING 2 and DATA 3.
            /// </summary>
            TRACE_ENV_VALUE_TYPE_NONE = -1,
            TRACE_ENV_VALUE_TYPE_INT = 0,
            TRACE_ENV_VALUE_TYPE_DOUBLE,
            TRACE_ENV_VALUE_TYPE_STRING,
            TRACE_ENV_VALUE_TYPE_DATA,          // SET가 아니라 DATA일때
        };

        public enum TRACE_ETH_PROTOCOL_TYPE
        {
            TRACE_ETH_PROTOCOL_TYPE_ETHERNET = 0,
            TRACE_ETH_PROTOCOL_TYPE_ARP,
            TRACE_ETH_PROTOCOL_TYPE_IP,
            TRACE_ETH_PROTOCOL_TYPE_ICMP,
            TRACE_ETH_PROTOCOL_TYPE_TCP,
            TRACE_ETH_PROTOCOL_TYPE_UDP,
        };

        public enum TRACE_NUMBER_VALUE_TYPE
        {
            TRACE_NUMBER_VALUE_TYPE_DEC = 0,
            TRACE_NUMBER_VALUE_TYPE_HEX,
        };

        public enum TRACE_SYSVAR_VALUE_TYPE
        {
            /// <summary>
            /// Matches TRACE_ENV_VALUE_TYPE for the values -1 to 3 and adds INT64 at 4.
            /// </summary>
            TRACE_SYSVAR_VALUE_TYPE_NONE = -1,
            TRACE_SYSVAR_VALUE_TYPE_INT = 0,
            TRACE_SYSVAR_VALUE_TYPE_DOUBLE,
            TRACE_SYSVAR_VALUE_TYPE_STRING,
            TRACE_SYSVAR_VALUE_TYPE_DATA,
            TRACE_SYSVAR_VALUE_TYPE_INT64,
        };

        public enum eTraceSelItemEvent
        {
            TRACE_SELECT_ITEM_NONE = -1,
            TRACE_SELECT_ITEM_CAN_MSG = 0,
            TRACE_SELECT_ITEM_CAN_SIG,
        };

        public enum eTraceSignalValueFormat
        {
            eValueFormat_Raw = 0,
            eValueFormat_Phy,
        };

        public enum eTraceViewType
        {
            /// <summary>
            /// None is -1, so Seq at 0 is the value an unassigned field of this type holds.
            /// </summary>
            eTraceView_None = -1,
            eTraceView_Seq = 0,
            eTraceView_Fixed,
        };

    }
}
