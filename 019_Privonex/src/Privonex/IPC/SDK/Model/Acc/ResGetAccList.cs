/*
 * Response payload that returns the account list as a single string.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ResGetAccList
{
    public string AccountList { get; set; }
}
