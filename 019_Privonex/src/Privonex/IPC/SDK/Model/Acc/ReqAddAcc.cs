/*
 * Request payload that carries a single account value as a string.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ReqAddAcc
{
    public string Acc { get; set; }
}
