/*
 * Response payload that holds one boolean Busy flag for an account.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ResAccIsBusy
{
    public bool Busy { get; set; }
}
