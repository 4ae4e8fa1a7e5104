using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{

    /// <summary>
    /// 获取支持多系统账号类
    /// </summary>
    [System.Serializable]
    public class AccList
    {
        /// <summary>
        /// 系统编号数组
        /// </summary>
        public List<EProduct> Proids { get; set; }
        /// <summary>
        /// 平台渠道数组
        /// </summary>
        public List<EPlatform> Plats { get; set; }
        /// <summary>
        /// 初始化
        /// </summary>
        public AccList()
        {
            // Both lists start empty rather than null, so callers can Add without a check and an
            // unset request sends empty arrays.
            Proids = new List<EProduct>();
            Plats = new List<EPlatform>();
        }
    }
}
