/*
 * Bundles a name, a login password, a platform and a list of ResAccList entries into one
 * serializable object.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_AddAgentAccount
    {
        string parName;
        public string ParName { get => parName; set => parName = value; }

        string parLoginPwd;
        public string ParLoginPwd { get => parLoginPwd; set => parLoginPwd = value; }

        EPlatform platform;
        public EPlatform Platform { get => platform; set => platform = value; }

        /// <summary>
        /// Starts null, not empty, on a new instance, so a caller must assign a list before adding
        /// entries.
        /// </summary>
        List<ResAccList> accountList;
        public List<ResAccList> AccountList { get => accountList; set => accountList = value; }
    }
}
