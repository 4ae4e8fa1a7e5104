/*
 * Holds a product, a platform and an account ID as one serializable object; a new instance has
 * AccID 0 until it is set.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_AccountBusy
    {
        Jw.Common.EProduct product;
        public Jw.Common.EProduct Product { get => product; set => product = value; }

        Jw.Common.EPlatform platform;
        public Jw.Common.EPlatform Platform { get => platform; set => platform = value; }

        long accID;
        public long AccID { get => accID; set => accID = value; }
    }
}
