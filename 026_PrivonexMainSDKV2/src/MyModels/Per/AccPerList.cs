using System;

namespace Privonex.MainSDK.V2.MyModels.Per
{
    /// <summary>
    /// 费用账户权限查询使用
    /// </summary>
    [Serializable]
    public class AccPerList
    {
        /// <summary>
        /// Plat starts at -1 instead of 0, so an unset platform is distinct from platform 0.
        /// </summary>
        public AccPerList()
        {

            Plat = -1;
        }
        /// <summary>
        /// 数据为 预留 字段需要处理。
        /// </summary>
        public long Plat { get; set; }

        /// <summary>
        /// Left at 0 when not set.
        /// </summary>
        public long ProId { get; set; }
    }
}
