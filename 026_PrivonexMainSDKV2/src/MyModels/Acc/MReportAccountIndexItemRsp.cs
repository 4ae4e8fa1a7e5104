using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// One entry per account and report type, holding both the report window and the window of data
    /// actually present. All four bounds are nullable, so any of them may be unset.
    /// </summary>
    [Serializable]
    public class MReportAccountIndexItemRsp
    {
        /// <summary>
        /// 类型
        /// </summary>
        public EReportDeviceType Type { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public long Raid { get; set; }
        /// <summary>
        /// 报表开始时间
        /// </summary>
        public DateTime? ReportStart { get; set; }
        /// <summary>
        /// 报表结束时间
        /// </summary>
        public DateTime? ReportEnd { get; set; }
        /// <summary>
        /// 数据开始时间
        /// </summary>
        public DateTime? DataStart { get; set; }
        /// <summary>
        /// 数据结束时间
        /// </summary>
        public DateTime? DataEnd{ get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get; set; }
    }
}
