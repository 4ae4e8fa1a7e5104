/*
 * Request payload with name, password, platform and an account list string.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqAddAgent
{
    public string ParName { get; set; }

    public string ParLoginPwd { get; set; }

    public int Platform { get; set; }

    public string AccountList { get; set; }
}
