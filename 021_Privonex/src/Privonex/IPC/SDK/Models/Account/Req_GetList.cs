using System;

namespace Privonex.IPC.SDK.Models.Account
{
    /// <summary>
    /// Requests the account list for one platform.
    /// </summary>
    [Serializable]
    public class Req_GetList
    {
        Privonex.MainSDK.V2.EPlatform platform;
        public Privonex.MainSDK.V2.EPlatform Platform { get => platform; set => platform = value; }
    }
}
