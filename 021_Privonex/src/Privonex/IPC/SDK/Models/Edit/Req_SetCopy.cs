/*
 * Pairs a product value with a copy-data string; CopyData stays null until assigned.
 */
using Privonex.MainSDK.V2;
using System;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Edit
{
    [Serializable]
    public class Req_SetCopy
    {
        EProduct productID;
        public EProduct ProductID { get => productID; set => productID = value; }
        string copyData;
        public string CopyData { get => copyData; set => copyData = value; }
    }
}
