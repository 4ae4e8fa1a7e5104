/*
 * Request payload with an account's platform, ID, token string and status flag.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqUpdateTokenStatus
{
    public int Platform { get; set; }

    public long AccID { get; set; }

    public string Token { get; set; }

    public bool Status { get; set; }
}
