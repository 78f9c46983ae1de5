/*
 * Defines the kinds used to tag buffered data: trace or graph, the Ethernet application kind, and
 * the fixed trace data kind, from CAN through diagnostics.
 */
namespace ALVIRIO.Enums
{
    public class Buffer_Enum
    {
        public enum BUFFER_DATA_TYPE
        {
            /// <summary>
            /// Every NONE member in this class is -1, so default(enum) of these types, which is 0,
            /// reads as the first real kind (TRACE, ETHCC, CAN) and not as NONE.
            /// </summary>
            BUFFER_DATA_TYPE_NONE = -1,
            BUFFER_DATA_TYPE_TRACE = 0,
            BUFFER_DATA_TYPE_GRAPH = 1,
        }

        /* Ethernet 어플리케이션 타입 정의 */
        public enum TRACE_FIXED_DATA_ETHDBTYPE
        {
            TRACE_FIXED_DATA_ETHDBTYPE_NONE = -1,
            TRACE_FIXED_DATA_ETHDBTYPE_ETHCC = 0,
            TRACE_FIXED_DATA_ETHDBTYPE_ETHAVB = 1
        };

        public enum TRACE_FIXED_DATA_TYPE
        {
            TRACE_FIXED_DATA_TYPE_NONE = -1,
            TRACE_FIXED_DATA_TYPE_CAN = 0,
            TRACE_FIXED_DATA_TYPE_ENV = 1,
            TRACE_FIXED_DATA_TYPE_LIN = 2,
            TRACE_FIXED_DATA_TYPE_EVENT = 3,
            TRACE_FIXED_DATA_TYPE_SYSVAR = 4,
            TRACE_FIXED_DATA_TYPE_ETH = 5,
            TRACE_FIXED_DATA_TYPE_DIAG = 6,
        };
    }
}
