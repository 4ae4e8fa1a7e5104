/*
 * Gathers a name, a password, a guest token and an MUserCache into one serializable object; each
 * property plainly reads and writes its field with no checks.
 */
using Privonex.MainSDK.V2.MyModels.User;
using System;

namespace Privonex.IPC.SDK.Models.Soft
{
    [Serializable]
    public class Res_LoginInfo
    {
        string name;
        public string Name { get => name; set => name = value; }

        string pwd;
        public string Pwd { get => pwd; set => pwd = value; }

        string guestToken;
        public string GuestToken { get => guestToken; set => guestToken = value; }

        MUserCache user;
        public MUserCache User { get => user; set => user = value; }
    }
}
