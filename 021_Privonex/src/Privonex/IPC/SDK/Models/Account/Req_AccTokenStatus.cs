/*
 * Groups a platform value, an account ID, a token string and a flag into one serializable object
 * whose properties just read and write private fields.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_AccTokenStatus
    {
        Jw.Common.EPlatform platform;
        public Jw.Common.EPlatform Platform { get => platform; set => platform = value; }

        long accID;
        public long AccID { get => accID; set => accID = value; }

        string token;
        public string Token { get => token; set => token = value; }

        bool status;
        public bool Status { get => status; set => status = value; }
    }
}
