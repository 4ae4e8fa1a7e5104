/*
 * Holds one string, CopyData, which is null until set.
 */
using System;

namespace Privonex.IPC.SDK.Models.Edit
{
    [Serializable]
    public class Res_GetCopy
    {
        string copyData;
        public string CopyData { get => copyData; set => copyData = value; }
    }
}
