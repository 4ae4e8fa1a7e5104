using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 根据旧密码密码修改登录密码（废弃：不再使用）
    /// </summary>
    [System.Serializable]
    public class EditPwdByOld
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public int SProId { get; set; }
        /// <summary>
        /// 旧密码
        /// </summary>
        public string Old { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string Pwd { get; set; }
    }
}
