/*
 * Request payload that carries copy data as a single string value.
 */
using System;

namespace Privonex.IPC.SDK.Model.Edit;

[Serializable]
public class ReqSetCopy
{
    public string CopyData { get; set; }
}
