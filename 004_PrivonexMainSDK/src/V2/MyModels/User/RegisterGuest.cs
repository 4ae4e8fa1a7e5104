using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 用于游戏设备通过PayND第一次注册PayND系统帐户
    /// 或</br>
    /// 游客转正
    /// </summary>
    [Serializable]
    public class RegisterGuest
    {
        /// <summary>
        /// 用于检查的签名，由后台颁发
        /// </summary>
        public string Comkey { get; set; }

        /// <summary>
        /// Enum-typed, so an unset value becomes the enum's zero member, never null.
        /// </summary>
        public EProduct SProid { get; set; }
    }
}
