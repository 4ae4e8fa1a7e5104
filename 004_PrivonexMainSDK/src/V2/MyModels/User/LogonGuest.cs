using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 游客注册/登录请求模型，如果游客存在，那么登录
    /// </summary>
    [Serializable]
    public class LogonGuest
    {
        /// <summary>
        /// 来源产品
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 设备唯一ID
        /// </summary>
        public string UnionId { get; set; }
    }
}
