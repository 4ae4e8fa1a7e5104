namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 时段预警规则 (以 JSON 列表存于 WarnAlertItem.wv)
    /// </summary>
    public class AccDaySpaceItem
    {
        /// <summary>
        /// 开始小时
        /// </summary>
        public int hs { get; set; }

        /// <summary>
        /// 结束小时
        /// </summary>
        public int he { get; set; }

        /// <summary>
        /// 预警值
        /// </summary>
        public decimal wv { get; set; }

        /// <summary>
        /// 比较条件
        /// </summary>
        public EWarnConditon wc { get; set; }

        /// <summary>
        /// 比较数据
        /// </summary>
        public EWarnCompareData cd { get; set; }

        /// <summary>
        /// 值类型
        /// </summary>
        public EWarnValueType vt { get; set; }
    }
}
