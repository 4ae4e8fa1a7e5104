/*
 * Pairs a platform with an account ID in a serializable object; AccID reads 0 until assigned.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_AccountIsUsing
    {
        Jw.Common.EPlatform platform;
        public Jw.Common.EPlatform Platform { get => platform; set => platform = value; }

        long accID;
        public long AccID { get => accID; set => accID = value; }
    }
}
