/*
 * Request payload that carries only a platform number as its filter.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqGetAccList
{
    public int Platform { get; set; }
}
