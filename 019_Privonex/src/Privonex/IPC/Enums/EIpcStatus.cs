/*
 * Outcome flag for an IPC exchange, with zero meaning success.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.IPC.Enums
{
    [Serializable]
    public enum EIpcStatus
    {
        Success = 0,
        Failure = 1
    }
}
