/*
 * Tags each IPC message's kind; the two acknowledgement kinds use negative values, the rest zero
 * upward.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.IPC.Enums
{
    [Serializable]
    public enum EIpcMsgType
    {
        ACK_Request = -1
        , ACK_Response = -2
        , Pulse = 0
        , Request = 1
        , RequestNoResponse = 2
        , Response = 3
    }
}
