using System;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    /// <summary>
    /// Unset time holds DateTime.MinValue, since DateTime cannot be null.
    /// </summary>
    public class OfflineTimeType
    {
        /// <summary>
        /// valid 有效型定时投放，invalid 无效型定时投放，除定时投放外都是0
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// 前一天的日期, 可为空
        /// </summary>
        public DateTime time { get; set; }
    }
}
