/*
 * Holds a platform and a list of account IDs; AccIds is null on a new instance until a list is
 * assigned.
 */
using Privonex.MainSDK.V2;
using System;
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_DeleteAccount
    {
        EPlatform platform;
        public EPlatform Platform { get => platform; set => platform = value; }

        System.Collections.Generic.List<long> accIds;
        public System.Collections.Generic.List<long> AccIds { get => accIds; set => accIds = value; }
    }
}
