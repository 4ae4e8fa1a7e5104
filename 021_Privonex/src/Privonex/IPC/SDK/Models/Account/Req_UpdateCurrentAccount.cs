/*
 * Carries an account name, ID, AppUnique string and platform, the same four fields as
 * Req_ChangeAccount, in a separate serializable type.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_UpdateCurrentAccount
    {
        string accName;
        public string AccName { get => accName; set => accName = value; }

        long accID;
        public long AccID { get => accID; set => accID = value; }

        string appUnique;
        public string AppUnique { get => appUnique; set => appUnique = value; }

        Jw.Common.EPlatform platform;
        public Jw.Common.EPlatform Platform { get => platform; set => platform = value; }
    }
}
