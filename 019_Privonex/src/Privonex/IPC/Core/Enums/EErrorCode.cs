namespace Privonex.IPC.Core.Enums
{
    /// <summary>
    /// Error codes of IpcResponseLib.System: 1.
    /// </summary>
    public enum ESystemErrorCode
    {
        Error = 1
    }

    /// <summary>
    /// Error codes of IpcResponseLib.Server: 0 for a send that expects no answer, then 10 to 18.
    /// </summary>
    public enum EServerErrorCode
    {
        NoResponse = 0,
        NotStart = 10,
        ClientNonExist = 11,
        SendDataIsNull = 12,
        SendMsgFail = 13,
        ResponseTimeout = 14,
        ResponseDataIsNull = 15,
        ResponseDataIllegal = 16,
        RecvDataIllegal = 17,
        RecvDataIsNull = 18
    }

    /// <summary>
    /// Error codes of IpcResponseLib.Client: 100 to 107, apart from the server's.
    /// </summary>
    public enum EClientErrorCode
    {
        NotConnect = 100,
        SendDataIsNull = 101,
        SendMsgFail = 102,
        ResponseTimeout = 103,
        ResponseDataIsNull = 104,
        ResponseDataIllegal = 105,
        RecvDataIllegal = 106,
        RecvDataIsNull = 107
    }
}
