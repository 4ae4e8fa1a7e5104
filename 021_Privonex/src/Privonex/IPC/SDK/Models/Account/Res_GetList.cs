/*
 * Wraps a list of ResAccList entries; AccountList is null rather than empty until a list is
 * assigned.
 */
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.Generic;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Res_GetList
    {
        System.Collections.Generic.List<ResAccList> accountList;
        public System.Collections.Generic.List<ResAccList> AccountList { get => accountList; set => accountList = value; }
    }
}
