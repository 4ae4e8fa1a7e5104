/*
 * Serializable two-state result whose implicit values are Success 0 and Failure 1.
 */
namespace Privonex.IPC.Core.MyEnums
{
    using System;

    [Serializable]
    public enum EIpcStatus
    {
        Success,
        Failure
    }
}
