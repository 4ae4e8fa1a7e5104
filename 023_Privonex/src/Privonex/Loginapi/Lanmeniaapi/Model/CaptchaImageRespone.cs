using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 验证码
    /// </summary>
    [Serializable]
    public class CaptchaImageRespone
    {
        /// <summary>
        /// 验证码图片 字节
        /// </summary>
        public byte[] Image { get; set; }

        /// <summary>
        /// 验证码Key
        /// </summary>
        public string CaptchaKey { get; set; }
    }
}
