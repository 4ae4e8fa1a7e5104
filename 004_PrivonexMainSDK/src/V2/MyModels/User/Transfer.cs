using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 迁移账号
    /// </summary>
    [Serializable]
    public class Transfer
    {
        /// <summary>
        /// 当前需要迁徙的UID
        /// </summary>
        public long CurrentUid { get; set; }
        /// <summary>
        /// 目标UID
        /// </summary>
        public long TargetUid { get; set; }
    }
}
