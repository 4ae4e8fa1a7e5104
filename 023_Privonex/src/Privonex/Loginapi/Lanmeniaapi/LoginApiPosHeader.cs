/*
 * Carries the login name, password and access token sent with login API requests;
 * AccountInfoClient refuses a header whose token is empty.
 */
using System;
using Newtonsoft.Json;

namespace Privonex.Loginapi.Lanmeniaapi
{
    [Serializable]
    public class LoginApiPosHeader
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// 访问验证值
        /// </summary>
        public string token { get; set; }

        public string target { get; set; }

        public string source { get; set; }
    }
}
