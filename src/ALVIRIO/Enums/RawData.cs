/*
 * Holds three enums for raw frames: CAN error kinds, frame kinds including CAN FD, J1939 and
 * transmit request, and the message kind of a record.
 */
using System;

namespace ALVIRIO.Enums
{
    public class RawData
    {
        /* Error Frame Type */
        public enum ErrorFrameType
        {
            ErrorType_None = 0,
            ErrorType_BIT_Error = 1,
            ErrorType_BIT_SSP = 2,
            ErrorType_STUFF_ARB = 3,
            ErrorType_STUFF = 4,
            ErrorType_FORM = 5,
            ErrorType_ACK = 6,
            ErrorType_CRC = 7
        };

        /* Frame Type */
        public enum FrameType
        {
            FrameType_Standard = 0,
            FrameType_Extended = 1,
            FrameType_StandardRemote = 2,
            FrameType_ExtendedRemote = 3,
            FrameType_Errorframe = 4,
            FrameType_HighV = 5,
            FrameType_StandardCANFD = 6, 
            FrameType_ExtendedCANFD = 7,
            FrameType_J1939 = 8,
            FrameType_TxRequest = 9
        };

        /* Message Type */
        public enum MessageType
        {
            /// <summary>
            /// Only CAN is numbered explicitly and the rest count on from it, so CANFD is 4 and ETH
            /// is 6. Buffer_Enum.TRACE_FIXED_DATA_TYPE has no CANFD member and gives ETH 5, so the
            /// two enums do not convert correctly by casting.
            /// </summary>
            MessageType_CAN = 0,
            MessageType_Env,
            MessageType_LIN,
            MessageType_Event,
            MessageType_CANFD,
            MessageType_SysVar,
            MessageType_ETH,
            MessageType_Diag,
        };
    }
}
