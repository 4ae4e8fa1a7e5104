using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 广告预警信息
    /// </summary>
    public class WarnAlertInfo
    {
        /// <summary>
        /// 客户端类型：1淘宝、2京东、3eql、4itag、5dmp、6pdd、7Amazon
        /// </summary>
        public EPlatform plat { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public long aid { get; set; }

        /// <summary>
        /// 账户名
        /// </summary>
        public string an { get; set; }

        /// <summary>
        /// 告警开关 1开启 2关闭
        /// </summary>
        public int stat { get; set; }

        /// <summary>
        /// 告警类型 流量预警类型 1下载量 2线索量
        /// </summary>
        public EWarnBudgetType bgt { get; set; }
        /// <summary>
        /// 周预算金额 -1表示不生效
        /// </summary>
        public double bg { get; set; }

        /// <summary>
        /// 周已用预算 -1表示不生效
        /// </summary>
        public double bl { get; set; }

        /// <summary>
        /// 超过周预用预算的值 -1表示不生效
        /// </summary>
        public double cs { get; set; }

        /// <summary>
        /// 抵金预警金额 -1表示不生效
        /// </summary>
        public long ck { get; set; }

        /// <summary>
        /// 余额不足预警金额 -1表示不生效
        /// </summary>
        public long vw { get; set; }

        /// <summary>
        /// 减速预警倍数 -1表示不生效
        /// </summary>
        public long ts { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool valid { get; set; }
    }

    /// <summary>
    /// TAPD-流量预警规则所有数据响应包
    /// </summary>
    public class WarnAlertRuleRsp
    {
        /// <summary>
        /// 预警数据列表,可能会为空
        /// </summary>
        public System.Collections.Generic.List<WarnAlertItemRsp> ws { get; set; }
    }

}
