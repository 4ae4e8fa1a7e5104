/*
 * Response payload that returns copy data as a single string value.
 */
using System;

namespace Privonex.IPC.SDK.Model.Edit;

[Serializable]
public class ResGetCopy
{
    public string CopyData { get; set; }
}
