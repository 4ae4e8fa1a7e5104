using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Binary-serializable request for adding a child user under an ad account. The verification
    /// code is sent as text, so leading zeros in it are kept.
    /// </summary>
    [Serializable]
    public class UserAddChild
    {
        /// <summary>
        ///     广告账号ID
        /// </summary>
        public long Agid { get; set; }

        /// <summary>
        ///     广告主账号名字
        /// </summary>
        public string AgName { get; set; }

        /// <summary>
        ///     用户名字
        /// </summary>
        public string UName { get; set; }

        /// <summary>
        ///     公司名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        ///     推广产品
        /// </summary>
        public int SProid { get; set; }

        /// <summary>
        ///     手机验证码
        /// </summary>
        public string Code { get; set; }
    }
}
