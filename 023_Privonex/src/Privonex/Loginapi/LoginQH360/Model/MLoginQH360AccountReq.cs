/*
 * Carries the input for a login: account role, name and password, two flags, a session key, and a
 * callback that receives the login response and returns a LoginApiResult.
 */
using System;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;

namespace Privonex.Loginapi.LoginQH360.Model
{
    public class MLoginQH360AccountReq
    {
        /// <summary>
        /// Private, and reachable only through the internal get and set methods below, so code
        /// outside this assembly cannot read or change it.
        /// </summary>
        private string sessionKey;

        public MLoginQH360AccountReq()
        {
            // Starts true, while IsReLogin keeps the bool default of false.
            CanChangeAccount = true;
        }

        public EAccRole AccRole { get; set; }
        public string AccountName { get; set; }
        public string AccountPassword { get; set; }

        internal string GetSessionKey()
        {
            return sessionKey;
        }

        internal void SetSessionKey(string value)
        {
            sessionKey = value;
        }

        public bool CanChangeAccount { get; set; }

        public bool IsReLogin { get; set; }


        /// <summary>
        /// 登录成功委托
        /// </summary>
        public Func<MLoginQH360AccountRsp, LoginApiResult> LoginedCallback;
    }
}
