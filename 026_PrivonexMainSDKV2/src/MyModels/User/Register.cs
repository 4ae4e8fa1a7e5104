/*
 * Serializable holder of registration fields with no checks, so its string properties default to
 * null until set; SProid is an int here, unlike in RegisterGuest.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class Register
    {
        public string Mob { get; set; }
        public bool IsM { get; set; }
        public string Pwd { get; set; }
        public long Agid { get; set; }
        public string AgName { get; set; }

        public string UName { get; set; }
        public int SProid { get; set; }
    }
}
