using System;

namespace Privonex.IPC.SDK.Model.Soft;

/// <summary>
/// Request payload with an account name and ID, app unique string and platform.
/// </summary>
[Serializable]
public class ReqUpdateAppAcc
{
    public string AccName { get; set; }

    public long AccID { get; set; }

    public string AppUnique { get; set; }

    public int Platform { get; set; }
}
