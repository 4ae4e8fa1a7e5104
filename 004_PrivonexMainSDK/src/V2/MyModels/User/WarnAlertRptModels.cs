using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.Search;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 预警记录查询 (paged)
    /// </summary>
    [Serializable]
    public class WarnAlertRecordReq : iSearch
    {
    }

    /// <summary>
    /// 账户小时数据上报 (one account; UserService.SetWarnRptHour groups these by account)
    /// </summary>
    [Serializable]
    public class WarnAlertAccHourRptReq
    {
        public bool valid { get; set; }
        public long aid { get; set; }
        public EPlatform plat { get; set; }
        /// <summary>
        /// 上报时间
        /// </summary>
        public DateTime rptcd { get; set; }
        /// <summary>
        /// 报告开始/结束时间
        /// </summary>
        public DateTime rptsd { get; set; }
        public DateTime rpted { get; set; }
        /// <summary>
        /// 预算
        /// </summary>
        public double bg { get; set; }
        public List<WarnAlertRptHourItem> rptHours { get; set; }
    }

    /// <summary>
    /// 账户小时数据 as sent: rh[day "yyyy-MM-dd"][hour] = "display,click,cost"
    /// </summary>
    [Serializable]
    public class WarnAlertAccHourRpt
    {
        public bool valid { get; set; }
        public long aid { get; set; }
        public EPlatform plat { get; set; }
        public DateTime rptcd { get; set; }
        public DateTime rptsd { get; set; }
        public DateTime rpted { get; set; }
        public double bg { get; set; }
        public Dictionary<string, Dictionary<int, string>> rh { get; set; }
    }

    /// <summary>
    /// 一小时的展现/点击/消费
    /// </summary>
    [Serializable]
    public class WarnAlertRptHourItem
    {
        public DateTime rptdate { get; set; }
        public int hour { get; set; }
        public long display { get; set; }
        public long click { get; set; }
        public double cost { get; set; }
    }
}
