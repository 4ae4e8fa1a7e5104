/*
 * Request payload holding one platform and a list of account IDs.
 */
using System;
using System.Collections.Generic;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqDeleteAcc
{
    public int Platform { get; set; }

    public List<long> AccIDs { get; set; }
}
