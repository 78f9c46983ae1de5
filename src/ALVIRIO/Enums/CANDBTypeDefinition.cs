/*
 * Gathers the enums and string constants that describe a CAN database: its load state and kind,
 * the parameters and unit kinds of its elements, verification result kinds, message ID formats,
 * send types, multiplexing, signal byte order and value types, plus the exact texts for protocol,
 * frame-format, send-type and attribute names. The enums are nested, so other code names them
 * through the class, the way RawData.FrameType is named in GeneratorModel. Every enum except
 * ElementType takes implicit values counting from 0 in declaration order, so inserting or
 * reordering members renumbers all later ones and changes the meaning of any stored or cast
 * integer. Three private arrays repeat some of the constants as ordered lists, each with a count
 * constant of matching size.
 */
using System;

namespace ALVIRIO.Enums
{
    /// <summary>
    /// A plain class, not static: the enums and constants need no instance, but the three private
    /// arrays are created for each instance.
    /// </summary>
    public class CANDBTypeDefinition
    {
        /// <summary>
        /// Initial is 0, so a default-valued field of this type reads as CANDBState_Initial until a
        /// read succeeds or fails.
        /// </summary>
        public enum CANDBState
        {
            CANDBState_Initial,
            CANDBState_ReadSuccess,
            CANDBState_ReadFail
        }

        public enum DBType
        {
            DBType_GMLAN,
            DBType_J1939,
            DBType_Standard
        }
        /// <summary>
        /// Values run from 0 to 46 across the groups: Element 0-2, Network 3-4, Environment 5-14,
        /// Node 15, Message 16-20, Signal 21-35, Attribute 36-42, EnumValue 43, ValueTable 44 and
        /// DefinedValue 45-46. DBUnitParameter_Count is kept last and so equals 47, the number of
        /// parameters before it, which lets it size an array indexed by these values; a new member
        /// has to go above it to keep that true.
        /// </summary>
        public enum DBUnitParameter
        {
            DBUnitParameter_Element_Name,
            DBUnitParameter_Element_Comment,
            DBUnitParameter_Element_AttributeValue,


            // Network
            DBUnitParameter_Network_Name,
            DBUnitParameter_Network_Protocol,

            // Environment
            DBUnitParameter_Environment_Name,
            DBUnitParameter_Environment_InitialValue,
            DBUnitParameter_Environment_Max,
            DBUnitParameter_Environment_Min,
            DBUnitParameter_Environment_ControlUnit,
            DBUnitParameter_Environment_Access,
            DBUnitParameter_Environment_Length,
            DBUnitParameter_Environment_Type,
            DBUnitParameter_Environment_ValueTable,
            DBUnitParameter_Environment_Unit,


            // Node
            DBUnitParameter_Node_Name,

            // Message
            DBUnitParameter_Message_Name,
            DBUnitParameter_Message_ID,
            DBUnitParameter_Message_DLC,
            DBUnitParameter_Message_IDFormat,
            DBUnitParameter_Message_Transmitter,

            // Signal
            DBUnitParameter_Signal_Name,
            DBUnitParameter_Signal_Max,
            DBUnitParameter_Signal_Min,
            DBUnitParameter_Signal_Factor,
            DBUnitParameter_Signal_Offset,
            DBUnitParameter_Signal_Reciever,
            DBUnitParameter_Signal_BitLength,
            DBUnitParameter_Signal_ByteOrder,
            DBUnitParameter_Signal_StartBit,
            DBUnitParameter_Signal_ValueType,
            DBUnitParameter_Signal_ValueTable,
            DBUnitParameter_Signal_Unit,
            DBUnitParameter_Signal_MultiplexType,
            DBUnitParameter_Signal_MultiplexValue,
            DBUnitParameter_Signal_MapToMessage,

            // Attribute
            DBUnitParameter_Attribute_Name,
            DBUnitParameter_Attribute_Maximum,
            DBUnitParameter_Attribute_Minimum,
            DBUnitParameter_Attribute_ObjectType,
            DBUnitParameter_Attribute_ValueType,
            DBUnitParameter_Attribute_Range,
            DBUnitParameter_Attribute_Default,


            // EnumValue
            DBUnitParameter_EnumValue_Value,


            // ValueTable
            DBUnitParameter_ValueTable_Name,


            // DefinedValue
            DBUnitParameter_DefinedValue_Raw,
            DBUnitParameter_DefinedValue_Description,

            //Count
            DBUnitParameter_Count
        }
        /// <summary>
        /// Mirrors DBUnitParameter with extra members, so the same-named entries carry different
        /// numbers. Network_BusType and Network_NmMessageCount move Environment_Name to 7, where it
        /// is 5 in DBUnitParameter, and Signal_SendType moves Attribute_Name to 39, where it is 36
        /// there. Casting a value of one enum to the other therefore lands on a different member.
        /// </summary>
        public enum DBUnitParameter_TALDAVEX
        {
            DBUnitParameter_TALDAVEX_Element_Name,
            DBUnitParameter_TALDAVEX_Element_Comment,
            DBUnitParameter_TALDAVEX_Element_AttributeValue,


            // Network
            DBUnitParameter_TALDAVEX_Network_Name,
            DBUnitParameter_TALDAVEX_Network_Protocol,
            DBUnitParameter_TALDAVEX_Network_BusType,
            DBUnitParameter_TALDAVEX_Network_NmMessageCount,

            // Environment
            DBUnitParameter_TALDAVEX_Environment_Name,
            DBUnitParameter_TALDAVEX_Environment_InitialValue,
            DBUnitParameter_TALDAVEX_Environment_Max,
            DBUnitParameter_TALDAVEX_Environment_Min,
            DBUnitParameter_TALDAVEX_Environment_ControlUnit,
            DBUnitParameter_TALDAVEX_Environment_Access,
            DBUnitParameter_TALDAVEX_Environment_Length,
            DBUnitParameter_TALDAVEX_Environment_Type,
            DBUnitParameter_TALDAVEX_Environment_ValueTable,
            DBUnitParameter_TALDAVEX_Environment_Unit,


            // Node
            DBUnitParameter_TALDAVEX_Node_Name,

            // Message
            DBUnitParameter_TALDAVEX_Message_Name,
            DBUnitParameter_TALDAVEX_Message_ID,
            DBUnitParameter_TALDAVEX_Message_DLC,
            DBUnitParameter_TALDAVEX_Message_IDFormat,
            DBUnitParameter_TALDAVEX_Message_Transmitter,

            // Signal
            DBUnitParameter_TALDAVEX_Signal_Name,
            DBUnitParameter_TALDAVEX_Signal_Max,
            DBUnitParameter_TALDAVEX_Signal_Min,
            DBUnitParameter_TALDAVEX_Signal_Factor,
            DBUnitParameter_TALDAVEX_Signal_Offset,
            DBUnitParameter_TALDAVEX_Signal_Reciever,
            DBUnitParameter_TALDAVEX_Signal_BitLength,
            DBUnitParameter_TALDAVEX_Signal_ByteOrder,
            DBUnitParameter_TALDAVEX_Signal_StartBit,
            DBUnitParameter_TALDAVEX_Signal_ValueType,
            DBUnitParameter_TALDAVEX_Signal_ValueTable,
            DBUnitParameter_TALDAVEX_Signal_Unit,
            DBUnitParameter_TALDAVEX_Signal_MultiplexType,
            DBUnitParameter_TALDAVEX_Signal_MultiplexValue,
            DBUnitParameter_TALDAVEX_Signal_MapToMessage,
            DBUnitParameter_TALDAVEX_Signal_SendType,

            // Attribute
            DBUnitParameter_TALDAVEX_Attribute_Name,
            DBUnitParameter_TALDAVEX_Attribute_Maximum,
            DBUnitParameter_TALDAVEX_Attribute_Minimum,
            DBUnitParameter_TALDAVEX_Attribute_ObjectType,
            DBUnitParameter_TALDAVEX_Attribute_ValueType,
            DBUnitParameter_TALDAVEX_Attribute_Range,
            DBUnitParameter_TALDAVEX_Attribute_Default,


            // EnumValue
            DBUnitParameter_TALDAVEX_EnumValue_Value,


            // ValueTable
            DBUnitParameter_TALDAVEX_ValueTable_Name,


            // DefinedValue
            DBUnitParameter_TALDAVEX_DefinedValue_Raw,
            DBUnitParameter_TALDAVEX_DefinedValue_Description,


            //TALDAVEX v1.20
            // Node
            DBUnitParameter_TALDAVEX_Node_Address,
            DBUnitParameter_TALDAVEX_Node_NmNode,
            //Message
            DBUnitParameter_TALDAVEX_Message_StartDelayTime,
            DBUnitParameter_TALDAVEX_Message_Receivers,
            DBUnitParameter_TALDAVEX_Message_DiagPhysRequest,
            DBUnitParameter_TALDAVEX_Message_DiagPhysResopnse,
            DBUnitParameter_TALDAVEX_Message_DiagFuncRequest,
            DBUnitParameter_TALDAVEX_Message_TPIndex,
            DBUnitParameter_TALDAVEX_Message_TpMessage,
            DBUnitParameter_TALDAVEX_Message_CycleTime,
            DBUnitParameter_TALDAVEX_Message_NmMessage,
            DBUnitParameter_TALDAVEX_Message_SendType,
            DBUnitParameter_TALDAVEX_Message_UsrMsgPurpose,
            //Signal
            DBUnitParameter_TALDAVEX_Signal_AtStartValue,
            DBUnitParameter_TALDAVEX_Signal_TimeoutTime,
            DBUnitParameter_TALDAVEX_Signal_AtTimeoutValue,
            DBUnitParameter_TALDAVEX_Signal_Description,
            DBUnitParameter_TALDAVEX_Signal_NetRequestHoldingTime,
            DBUnitParameter_TALDAVEX_Signal_Validity,

            //Count
            DBUnitParameter_TALDAVEX_Count
        }

        /// <summary>
        /// UnKnown is last, at 6; Element is 0 and is therefore the default.
        /// </summary>
        public enum DBUnitType
        {
            DBUnitType_Element,
            DBUnitType_AttributeValue,
            DBUnitType_Attribute,
            DBUnitType_EnumValue,
            DBUnitType_ValueTable,
            DBUnitType_DefinedValue,
            DBUnitType_UnKnown
        }

        public enum ENV_ACCESS_TYPE
        {
            Env_Unrestricted,
            Env_Read,
            Env_Write,
            Env_ReadWrite
        }




        public enum ENV_VALUE_TYPE
        {
            Env_Integer,
            Env_Float,
            Env_String,
            Env_Data
        }



        /// <summary>
        /// ElementType_Unknown is set to 7 explicitly while the others take 0 to 4, so 5 and 6 have
        /// no name. An int 5 cast to ElementType is still accepted, but it matches no member and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        public enum ElementType
        {
            ElementType_Network,
            ElementType_Node,
            ElementType_Message,
            ElementType_Signal,
            ElementType_Environment,
            ElementType_Unknown = 7
        }


        /// <summary>
        /// Allow is 0, so an unset field of this type means Allow.
        /// </summary>
        public enum ErrorHandleType
        {
            Allow,
            NotAllow,
            NoAction
        }

        public enum ErrorModuleType
        {
            ErrorModuleType_DBParser,
            ErrorModuleType_Others
        }

        /// <summary>
        /// Values run from 0 (ECUAddress_Overlap) to 41 (UnKnown) in declaration order. The blank
        /// line after NmNode_Value does not affect numbering, so StartDelay_Multiple5 is 2.
        /// </summary>
        public enum TALDAVEXVerificationType
        {
            TALDAVEXVerificationType_ECUAddress_Overlap,
            TALDAVEXVerificationType_NmNode_Value,

            TALDAVEXVerificationType_StartDelay_Multiple5,
            TALDAVEXVerificationType_StartDelay_RangeMiss,
            TALDAVEXVerificationType_DiagRequest_Response,
            TALDAVEXVerificationType_FuncRequest_Request,
            TALDAVEXVerificationType_FuncRequest_Response,
            TALDAVEXVerificationType_TPIndexNo_RangeMiss,
            TALDAVEXVerificationType_TPIndexNo_Request,
            TALDAVEXVerificationType_TPIndexNo_Response,
            TALDAVEXVerificationType_TPIndexNo_Overlap,
            TALDAVEXVerificationType_TPIndexNo_Alone,
            TALDAVEXVerificationType_CycleTime_Useless,
            TALDAVEXVerificationType_StartDelay_Useless,
            TALDAVEXVerificationType_MsgComment_Length,
            TALDAVEXVerificationType_MsgComment_SendType,
            TALDAVEXVerificationType_CycleTimePeriodic_RangeMiss,
            TALDAVEXVerificationType_SigMin_RangeMiss,
            TALDAVEXVerificationType_SigMax_RangeMiss,
            TALDAVEXVerificationType_AtStartValue_RangeMiss,
            TALDAVEXVerificationType_TimeoutTime_CycleTime,
            TALDAVEXVerificationType_AtTimeoutValue_Useless,
            TALDAVEXVerificationType_TimeoutTime_Useless,
            TALDAVEXVerificationType_TPIndexNo_Useless,
            TALDAVEXVerificationType_SigComment_Length,
            TALDAVEXVerificationType_DefinedValue_Korean,
            TALDAVEXVerificationType_DefinedValue_RangeMiss,
            TALDAVEXVerificationType_MsgMulti_Transmitter,
            TALDAVEXVerificationType_NetworkBusType_Value,
            TALDAVEXVerificationType_NetworkNmMessageCount_Value,
            TALDAVEXVerificationType_MsgDLC_Value,
            TALDAVEXVerificationType_MsgID_Range,
            TALDAVEXVerificationType_MsgSendType_Value,
            TALDAVEXVerificationType_SigSendType_Value,
            TALDAVEXVerificationType_SigSendTypeInMsg_Value,
            TALDAVEXVerificationType_SigReceiver_Exist,
            TALDAVEXVerificationType_MsgTransmitter_Exist,
            TALDAVEXVerificationType_NmMessage_Value,
            TALDAVEXVerificationType_AtTimeoutValue_RangeMiss,
            TALDAVEXVerificationType_UsrMsgPurpose_Value,
            TALDAVEXVerificationType_SigDescription_Length,
            TALDAVEXVerificationType_UnKnown
        }


        /// <summary>
        /// Same order as the IDS_IDFormat_* texts and staticIDFormatList, so position 3 in that
        /// list is the text for MessageIDFormat_CANFDExtended; IDFormatList_Count is 5, one per
        /// member.
        /// </summary>
        public enum MessageIDFormat
        {
            MessageIDFormat_Standard,
            MessageIDFormat_Extended,
            MessageIDFormat_CANFDStandard,
            MessageIDFormat_CANFDExtended,
            MessageIDFormat_J1939
        }

        /// <summary>
        /// None is 0, so a default value carries no send type; PC is last, at 7.
        /// </summary>
        public enum MessageSendType
        {
            MessageSendType_None,
            MessageSendType_EC,
            MessageSendType_EW,
            MessageSendType_P,
            MessageSendType_POE,
            MessageSendType_NM,
            MessageSendType_TP,
            MessageSendType_PC
        }




        /// <summary>
        /// None is 0, so a signal left at the default counts as neither multiplexor nor
        /// multiplexed.
        /// </summary>
        public enum MultiplexorType
        {
            MultiplexorType_None,
            MultiplexorType_Multiplexor,
            MultiplexorType_Multiplexed
        }

        /// <summary>
        /// The first five members follow ElementType's order (Network 0 to Environment 4); the two
        /// mapped kinds, 5 and 6, have no counterpart there.
        /// </summary>
        public enum ObjectType
        {
            ObjectType_Network,
            ObjectType_Node,
            ObjectType_Message,
            ObjectType_Signal,
            ObjectType_Environment,
            ObjectType_Mapped_TxMessage,
            ObjectType_Mapped_RxSignal
        }



        /// <summary>
        /// Implicit values: Motorola is 0 and Intel is 1; swapping the two lines would swap the
        /// numbers.
        /// </summary>
        public enum SigByteOrder
        {
            SigByteOrder_Motorola,
            SigByteOrder_Intel
        }

        /// <summary>
        /// Unsigned 0, Signed 1, IEEEFloat 2, IEEEDouble 3; the trailing comma adds no member.
        /// </summary>
        public enum SigValueType
        {
            SigValueType_Unsigned,
            SigValueType_Signed,
            SigValueType_IEEEFloat,
            SigValueType_IEEEDouble,
        }

        /// <summary>
        /// Two Intel styles (0 and 1) followed by four Motorola styles (2 to 5).
        /// </summary>
        public enum SignalDisplayType
        {
            SignalDisplayType_Intel_Standard,
            SignalDisplayType_Intel_Sequential,
            SignalDisplayType_Motorola_MSB,
            SignalDisplayType_Motorola_LSB,
            SignalDisplayType_Motorola_Sequential,
            SignalDisplayType_Motorola_Backward
        }

        public enum ValueTableType
        {
            ValueTableType_Default,
            ValueTableType_Signal,
            ValueTableType_Environment,
        }

        /// <summary>
        /// Integer is 0 and Hex is 4; the trailing comma adds no member.
        /// </summary>
        public enum ValueType
        {
            ValueType_Integer,
            ValueType_Float,
            ValueType_String,
            ValueType_Enumeration,
            ValueType_Hex,
        }

        /// <summary>
        /// Nothing is last, at 14; SpecialCharacter is 0 and is the default value.
        /// </summary>
        public enum VerificationType
        {
            VerificationType_SpecialCharacter,
            VerificationType_FirstCharacter,
            VerificationType_Empty,
            VerificationType_Overlap,
            VerificationType_MinMaxReversed,
            VerificationType_RangeMiss,
            VerificationType_TextLength,
            VerificationType_DoubleQuotes,
            VerificationType_ZeroValue,
            VerificationType_IEEELength,
            VerificationType_MapToMessage,
            VerificationType_Useless,
            VerificationType_SyntaxError,
            VerificationType_MultiplexType,
            VerificationType_Nothing
        }

        /// <summary>
        /// A const string is copied into each assembly that uses it at compile time, so changing a
        /// value here reaches another assembly only after that assembly is rebuilt. The
        /// VFrameFormat texts are six one-word forms, including reserved, while the IDFormat texts
        /// below are five display forms.
        /// </summary>
        public const string IDS_VFrameFormat_CANStandard = "StandardCAN";

        public const string IDS_VFrameFormat_CANExtended = "ExtendedCAN";

        public const string IDS_VFrameFormat_Reserved = "reserved";

        public const string IDS_VFrameFormat_CANFDStandard = "StandardCAN_FD";

        public const string IDS_VFrameFormat_CANFDExtended = "ExtendedCAN_FD";

        public const string IDS_VFrameFormat_J1939 = "J1939PG";

        public const string IDS_IDFormat_CANStandard = "CAN Standard";

        public const string IDS_IDFormat_CANExtended = "CAN Extended";

        public const string IDS_IDFormat_CANFDStandard = "CAN FD Standard";

        public const string IDS_IDFormat_CANFDExtended = "CAN FD Extended";

        public const string IDS_IDFormat_J1939 = "J1939 PG (ext. ID;";

        /// <summary>
        /// Matches the five entries of staticIDFormatList and the five members of MessageIDFormat.
        /// </summary>
        public const int IDFormatList_Count = 5;

        public const int IDN_MAX_SIG_LENGTH = 64;

        /// <summary>
        /// Each send-type text except the NM one begins with its short code in square brackets, and
        /// the texts are compared as exact strings.
        /// </summary>
        public const string IDS_CommentSendType_EC = "[EC] On Event and On Change";

        public const string IDS_CommentSendType_EW = "[EW] On Event and On Write";
        public const string IDS_CommentSendType_P = "[P] Periodic";
        public const string IDS_CommentSendType_PE = "[PE] Periodic and On Event";
        public const string IDS_CommentSendType_NM = "NM Message";
        public const string IDS_CommentSendType_E = "[E] On Event";
        public const string IDS_CommentSendType_TP = "[TP] TP Message";

        /// <summary>
        /// Same text as IDS_Protocol_J1939 further down; both constants hold the one string
        /// "J1939".
        /// </summary>
        public const string IDS_ProtocolType_J1939 = "J1939";

        public const int IDN_J1939MaxDLC = 1785;

        /// <summary>
        /// Matches the sixteen entries of staticMsgLengthList.
        /// </summary>
        public const int IDN_MsgLengthList_Count = 16;

        public const string IDS_MsgSendType_NoMsgSendType = "NoMsgSendType";

        public const string IDS_MsgSendType_Cyclic = "Cyclic";

        public const string IDS_MsgSendType_PixedPeriodic = "PixedPeriodic";

        public const string IDS_SigSendType_NoSigSendType = "NoSigSendType";

        public const string IDS_SigSendType_OnWrite = "OnWrite";

        public const string IDS_SigSendType_OnWriteWithRepetition = "OnWriteWithRepetition";

        public const string IDS_SigSendType_OnChange = "OnChange";

        public const string IDS_SigSendType_OnChangeWithRepetition = "OnChangeWithRepetition";

        public const string IDS_SigSendType_IfActiveWithRepetition = "IfActiveWithRepetition";

        public const string IDS_SigSendType_IfActive = "IfActive";

        /// <summary>
        /// Ten protocol names in the order written. The array can list constants declared further
        /// down because const values are fixed at compile time, unlike instance field initializers,
        /// which run in textual order.
        /// </summary>
        private string[] staticProtocolList = new string[]
        {
            IDS_Protocol_Unspecified,
            IDS_Protocol_CAN,
            IDS_Protocol_VAN,
            IDS_Protocol_LIN,
            IDS_Protocol_MOST,
            IDS_Protocol_FlexRay,
            IDS_Protocol_BEAN,
            IDS_Protocol_Ethernet,
            IDS_Protocol_J1708,
            IDS_Protocol_CANFD
        };

        /// <summary>
        /// Sixteen lengths stored as text: 0 to 8 in steps of one, then 12, 16, 20, 24, 32, 48 and
        /// 64, so index 9 holds "12" and index 15 holds "64".
        /// </summary>
        private string[] staticMsgLengthList = new string[]
        {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "12",
            "16",
            "20",
            "24",
            "32",
            "48",
            "64"
        };

        /// <summary>
        /// Held in MessageIDFormat order, so the entry at
        /// (int)MessageIDFormat.MessageIDFormat_J1939, index 4, is IDS_IDFormat_J1939.
        /// </summary>
        private string[] staticIDFormatList = new string[]
        {
            IDS_IDFormat_CANStandard,
            IDS_IDFormat_CANExtended,
            IDS_IDFormat_CANFDStandard,
            IDS_IDFormat_CANFDExtended,
            IDS_IDFormat_J1939
        };

        public const string IDS_Protocol_Unspecified = "Unspecified";

        public const string IDS_Protocol_CAN = "CAN";

        public const string IDS_Protocol_VAN = "VAN";

        public const string IDS_Protocol_LIN = "LIN";

        public const string IDS_Protocol_MOST = "MOST";

        public const string IDS_Protocol_FlexRay = "FlexRay";

        public const string IDS_Protocol_BEAN = "BEAN";

        public const string IDS_Protocol_Ethernet = "Ethernet";

        public const string IDS_Protocol_J1708 = "J1708";

        /// <summary>
        /// The only protocol name with a space in it; an exact-string match has to include the
        /// space.
        /// </summary>
        public const string IDS_Protocol_CANFD = "CAN FD";

        public const string IDS_Protocol_J1939 = "J1939";

        /// <summary>
        /// Counts the ten entries of staticProtocolList; IDS_Protocol_J1939 is not in that list and
        /// is not counted.
        /// </summary>
        public const int IDN_ProtocolType_Count = 10;

        /// <summary>
        /// In hex this is 0xC0000000, with only the two top bits of a 32-bit value set.
        /// </summary>
        public const uint IDN_VectorXXXID = 3221225472u;

        public const string IDS_VectorXXX_NodeName = "Vector__XXX";

        public const string IDS_VectorXXX_MsgName = "VECTOR__INDEPENDENT_SIG_MSG";

        /// <summary>
        /// In hex this is 0x80000000, with only the top bit set; it shares that bit with
        /// IDN_VectorXXXID, so a test of bit 31 alone does not tell the two apart.
        /// </summary>
        public const uint IDN_ExtendedID = 2147483648u;

        public const string IDS_UsrAtt_BusType = "BusType";

        public const string IDS_UsrAtt_ProtocolType = "ProtocolType";

        public const string IDS_UsrAtt_GenSigStartValue = "GenSigStartValue";

        public const string IDS_UsrAtt_VFrameFormat = "VFrameFormat";

        /// <summary>
        /// TpTxIndex and TPTxIndex, the next constant, differ only in the case of the P, so an
        /// ordinal comparison treats them as two distinct names.
        /// </summary>
        public const string IDS_UsrAtt_TpTxIndex = "TpTxIndex";

        public const string IDS_UsrAtt_TPTxIndex = "TPTxIndex";

        public const string IDS_UsrAtt_GenMsgSendType = "GenMsgSendType";

        public const string IDS_UsrAtt_GenSigSendType = "GenSigSendType";
        public const string IDS_UsrAtt_NmBaseAddress = "NmBaseAddress";
        public const string IDS_UsrAtt_NmStationAddress = "NmStationAddress";

        public const string IDS_UsrAtt_NmMessage = "NmMessage";

        /// <summary>
        /// The text is NmAsrMessage, which differs from the constant's own name.
        /// </summary>
        public const string IDS_UsrAtt_AutosarNMMessage = "NmAsrMessage";

        public const string IDS_UsrAtt_NmNode = "NmNode";

        public const string IDS_UsrAtt_TpMessage = "TpMessage";

        public const string IDS_UsrAtt_SigOldType = "SigOldType";

        public const string IDS_UsrAtt_UsrMsgPurpose = "UsrMsgPurpose";

        public const string IDS_UsrAtt_Description = "Description";

        public const string IDS_UsrAtt_GenMsgILSupport = "GenMsgILSupport";

        public const string IDS_UsrAtt_DiagResponse = "DiagResponse";
    }
}
