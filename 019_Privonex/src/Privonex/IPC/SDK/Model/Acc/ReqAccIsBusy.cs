/*
 * Request payload that names an account by product, platform and ID.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqAccIsBusy
{
    public int Product { get; set; }

    public int Platform { get; set; }

    public long AccID { get; set; }
}
