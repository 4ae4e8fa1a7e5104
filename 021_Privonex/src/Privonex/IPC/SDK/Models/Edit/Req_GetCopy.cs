using System;

namespace Privonex.IPC.SDK.Models.Edit
{
    /// <summary>
    /// Asks for the shared copy data of one product.
    /// </summary>
    [Serializable]
    public class Req_GetCopy
    {
        Privonex.MainSDK.V2.EProduct productID;
        public Privonex.MainSDK.V2.EProduct ProductID { get => productID; set => productID = value; }
    }
}
