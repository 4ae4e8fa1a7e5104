/*
 * Enumerations for IPC message kinds, operation status and the transport choice between pipe and
 * memory.
 */
using System;

namespace Privonex.IPC.Core.Enums
{
    [Serializable]
    public enum EIpcMsgType
    {
        /// <summary>
        /// Acknowledgement kinds take negative values, keeping them apart from the non-negative
        /// message kinds.
        /// </summary>
        ACK_Request = -1,
        ACK_Response = -2,
        Pulse = 0,
        Request = 1,
        RequestNoResponse = 2,
        Response = 3
    }
}

namespace Privonex.IPC.Core.Enums
{
    [Serializable]
    public enum EIpcStatus
    {
        Success = 0,
        Failure = 1
    }
}

namespace Privonex.IPC.Core.Enums
{
    public enum EPipeProtocol
    {
        Pipe,
        Memory
    }
}
