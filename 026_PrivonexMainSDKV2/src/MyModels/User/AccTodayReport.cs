using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 账户今日报表模型
    /// </summary>
    [Serializable]
    public class AccTodayReport
    {
        /// <summary>
        /// 消耗TOP N
        /// </summary>
        public int top { 
            // An int that defaults to 0 when unset; nothing in this model limits it or relates it
            // to show.
            get; 
            set; }
        /// <summary>
        /// 取前N个数据显示
        /// </summary>
        public int show { 
            // Also defaults to 0 when unset, and nothing here enforces any bound relative to top.
            get; 
            set; }
    }
    /// <summary>
    /// 账户今日报表数据项目
    /// </summary>
    [Serializable]
    public class AccTodayReportItem
    {
        /// <summary>
        /// 当前执行的平台
        /// </summary>
        public Jw.Common.EPlatform plat { get; set; }
        /// <summary>
        /// 账户编号
        /// </summary>
        public long aid { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string aname { get; set; } = string.Empty;
        /// <summary>
        /// 展示量 
        /// </summary>
        public double impression { get; set; }
        /// <summary>
        /// 点击量
        /// </summary>
        public double click { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public double cost { get; set; }
        /// <summary>
        /// 平均点击花费 
        /// </summary>
        public double cpc { get; set; }
        /// <summary>
        /// 点击率
        /// </summary>
        public double ctr { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime dtime { get; set; }
    }
}
