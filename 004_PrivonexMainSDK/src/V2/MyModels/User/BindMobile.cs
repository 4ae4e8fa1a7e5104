/*
 * Serializable model for binding a mobile number: strings Mob, Pwd and Code plus the bool IsM,
 * with no validation.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 绑定手机号
    /// </summary>
    [Serializable]
    public class BindMobile
    {
        public string Mob { get; set; }

        public bool IsM { get; set; }

        public string Pwd { get; set; }

        public string Code { get; set; }
    }
}
