using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 直接修改登录密码（废弃：不再使用）
    /// </summary>
    [System.Serializable]
    public class EditPwd
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public int SProId { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Pwd { get; set; }
    }
}
