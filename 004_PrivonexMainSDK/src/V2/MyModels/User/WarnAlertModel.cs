using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 广告预警信息
    /// </summary>
    public class WarnAlertItemRsp
    {
        /// <summary>
        /// 流量预警请求用户ID
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 客户端类型。1(淘宝)，2(京东)，3(eql)，4(itag)，5(dmp)，6(PDD)，7(Amazon)，8(SCRM)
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
        /// 预警策略列表
        /// </summary>
        public System.Collections.Generic.List<WarnAlertItem> ais { get; set; }
    }
    
    /// <summary>
    /// 预警策略数据
    /// </summary>
    public class WarnAlertItem
    {
        /// <summary>
        /// 预警策略类型。
        /// 类型1:减速预警、
        /// 2:金额抵金预警、
        /// 3:预算预算、
        /// 4:余额不足、
        /// 5:点击
        /// </summary>
        public EWarnType wt { get; set; }
        
        /// <summary>
        /// 预警策略参数值,为具体的金额、减速倍数、点击量等值
        /// </summary>
        public string wv { get; set; }
    }
}
