/*
 * Carries an account name, ID, AppUnique string and platform; it has the same four fields as
 * Req_UpdateCurrentAccount yet is a distinct type.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_ChangeAccount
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
