/*
 * These are the request and response bodies for the permission check: the account to check and the
 * returned state.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Auth
{
    /// <summary>
    /// 通行证配送权限检查
    /// </summary>
    [Serializable]
    public class AuthSg
    {
        public string sg_account { get; set; }
    }

    /// <summary>
    /// 通行证配送权限返回状态
    /// </summary>
    [Serializable]
    public class ResAuthSg
    {
        public bool state { get; set; }
    }
}
