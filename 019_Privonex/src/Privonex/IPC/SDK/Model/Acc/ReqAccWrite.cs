/*
 * Request payload that names an account, carrying a boolean IsWrite flag.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqAccWrite
{
    public int Product { get; set; }

    public int Platform { get; set; }

    public long AccID { get; set; }

    public bool IsWrite { get; set; }
}
