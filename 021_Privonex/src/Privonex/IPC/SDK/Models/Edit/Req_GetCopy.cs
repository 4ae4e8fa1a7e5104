/*
 * Carries only a product value, held in the ProductID property.
 */
using System;

namespace Privonex.IPC.SDK.Models.Edit
{
    [Serializable]
    public class Req_GetCopy
    {
        Jw.Common.EProduct productID;
        public Jw.Common.EProduct ProductID { get => productID; set => productID = value; }
    }
}
