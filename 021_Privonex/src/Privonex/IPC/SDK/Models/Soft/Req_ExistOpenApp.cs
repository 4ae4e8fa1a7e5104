/*
 * Request payload naming an account id and a product.
 */
using System;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Soft
{
    [Serializable]
    public class Req_ExistOpenApp
    {
        public long AccID { get; set; }

        public EProduct Product { get; set; }
    }
}
