/*
 * Serializable message kinds where each negative value acknowledges the positive kind with the
 * same magnitude, so ACK_Request -1 answers Request 1.
 */
namespace Privonex.IPC.Core.MyEnums
{
    using System;

    [Serializable]
    public enum EIpcMessageType
    {
        Pulse = 0,
        Request = 1,
        Response = 2,
        ACK_Request = -1,
        ACK_Response = -2
    }
}
