/*
 * Wraps a single ResAccList entry; Account stays null until a caller assigns it.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_AddAccount
    {
        Privonex.MainSDK.V2.MyModels.User.ResAccList account;
        public Privonex.MainSDK.V2.MyModels.User.ResAccList Account { get => account; set => account = value; }
    }
}
