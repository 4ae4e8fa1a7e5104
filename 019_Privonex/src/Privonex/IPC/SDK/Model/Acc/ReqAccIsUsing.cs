/*
 * Request payload that names an account by platform and ID alone.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqAccIsUsing
{
    public int Platform { get; set; }

    public long AccID { get; set; }
}
