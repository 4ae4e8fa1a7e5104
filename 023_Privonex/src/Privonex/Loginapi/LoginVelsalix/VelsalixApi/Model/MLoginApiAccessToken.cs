/*
 * Serializable login API models: an access-token reply with an error code and description, a token
 * and user fields, a request wrapping a string list, and a wrapper around an account info type.
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    /// <summary>
    /// 响应体
    /// </summary>
    [Serializable]
	public class MLoginApiAccessToken
    {
        public string? appKey { get; set; }

        public string? state { get; set; }

        /// <summary>
        /// Here error is an int, while MLoginApiConfirmAuthorization keeps error as a string.
        /// </summary>
        public int error { get; set; }

        public string? errordesc { get; set; }

        public string? token { get; set; }

        /// <summary>
        /// long, the same type as AccountId in MLoginVelsalixAccountRsp.
        /// </summary>
        public long userId { get; set; }

        public string? userName { get; set; }

        public int userStat { get; set; }

        public double balance { get; set; }

        public double cost { get; set; }
    }

    [Serializable]
    public class getLoginApiAccountInfo
    {
        //转换成string格式的list
        public List<string>? requestData { get; set; }
    }

    [Serializable]
    public class LoginApiaccountInfo
    {
        public LoginApiAccountInfoType accountInfoType { get; set; }
    }
}
