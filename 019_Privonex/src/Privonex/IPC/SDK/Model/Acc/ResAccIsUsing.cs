/*
 * Response payload that holds one boolean IsUsing flag for an account.
 */
using System;

namespace Privonex.IPC.SDK.Model.Acc;

[Serializable]
public class ResAccIsUsing
{
    public bool IsUsing { get; set; }
}
