using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// PayND系统对游戏设备进行注册的回应
    /// </summary>
    [Serializable]
    public class ResRegisterGuest
    {
        /// <summary>
        /// 绑定的ID
        /// </summary>
        public long UMainId { get; set; }
        /// <summary>
        /// 设备唯一ID
        /// </summary>
        public string UnionId { get; set; }
    }
}
