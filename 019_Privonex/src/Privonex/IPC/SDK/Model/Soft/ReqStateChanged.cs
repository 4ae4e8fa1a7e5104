using System;

namespace Privonex.IPC.SDK.Model.Soft;

/// <summary>
/// Request payload that carries a single integer state value to report.
/// </summary>
[Serializable]
public class ReqStateChanged
{
    public int State { get; set; }
}
