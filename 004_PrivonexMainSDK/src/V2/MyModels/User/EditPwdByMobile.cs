using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Binary-serializable request to reset a password with a phone verification code; the new
    /// password travels in plain text here.
    /// </summary>
    [Serializable]
    public class EditPwdByMobile
    {
        /// <summary>
        /// 用户手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 推广产品
        /// </summary>
        public EProduct SProId { get; set; }

        /// <summary>
        /// 新密码
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        public string Code { get; set; }
       
    }
}
