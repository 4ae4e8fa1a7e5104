/*
 * Serializable data holders for Dianjing reports: ReportAccDianjing identifies a report by id,
 * device type and a bdate to edate range, and ReportAccDianjingItem holds one dated row of page
 * views, clicks, click rate and cost for a Raid. Every property is a plain pass-through to a
 * private field, so nothing is derived, rounded or range-checked on assignment.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 查看 转化数据统计数据
    /// </summary>
    [Serializable]
    public class ReportAccDianjing
    {
        private long _id;
        /// <summary>
        /// 报表ID
        /// </summary>
        public long id
        {
            get { return _id; }
            set { _id =  value; }
        }
        private EReportDeviceType _type;
        /// <summary>
        /// 设备类型
        /// </summary>
        public EReportDeviceType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private DateTime _bdate;
        /// <summary>
        /// 数据起始日期
        /// </summary>
        public DateTime bdate
        {
            get { return _bdate; }
            set { _bdate = value; }
        }
        /// <summary>
        /// Both dates default to DateTime.MinValue, and their order is not checked.
        /// </summary>
        private DateTime _edate;
        /// <summary>
        /// 数据截至日期。
        /// </summary>
        public DateTime edate
        {
            get { return _edate; }
            set { _edate = value; }
        }
    }
    /// <summary>
    /// 查看 转化数据统计数据
    /// </summary>
    [Serializable]
    public class ReportAccDianjingItem
    {
        /// <summary>
        /// Until it is set, this holds the enum's zero-valued member, because constructing an item
        /// never chooses a device type.
        /// </summary>
        private EReportDeviceType _Type;
        /// <summary>
        /// 设备类型 (需要根据传入的processBatch来判断)
        /// </summary>
        public EReportDeviceType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private long _Raid;
        /// <summary>
        /// RaID
        /// </summary>
        public long Raid
        {
            get { return _Raid; }
            set { _Raid = value; }
        }
        private DateTime _Report_date;
        /// <summary>
        /// 数据日期
        /// </summary>
        public DateTime Report_date
        {
            get { return _Report_date; }
            set { _Report_date = value; }
        }
        /// <summary>
        /// Views and Clicks are int, unlike the decimal counts of the Baidu item, so values above
        /// 2,147,483,647 cannot be stored.
        /// </summary>
        private int _Views;
        /// <summary>
        /// 浏览量(PV)，即页面被览次数，用户多次打开或刷新同一个页面，该指标值累加。
        /// </summary>
        public int Views
        {
            get { return _Views; }
            set { _Views = value; }
        }
        private int _Clicks;
        /// <summary>
        /// 点击量。计费的价格和点击量有关，这两者决定消耗预算。
        /// </summary>
        public int Clicks
        {
            get { return _Clicks; }
            set { _Clicks = value; }
        }
        /// <summary>
        /// The two-decimal note is not enforced: assigning 3.456 keeps 3.456.
        /// </summary>
        private decimal _Ctr;
        /// <summary>
        /// 点击率(2位小数)
        /// </summary>
        public decimal Ctr
        {
            get { return _Ctr; }
            set { _Ctr = value; }
        }
        /// <summary>
        /// Independent of Cpc and Clicks: Cpc 1.20 and Clicks 10 give a TotalCost of 12.00 only if
        /// the caller writes that value.
        /// </summary>
        private decimal _TotalCost;
        /// <summary>
        /// 总花费
        /// </summary>
        public decimal TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }
        private decimal _Cpc;
        /// <summary>
        /// 点击均价
        /// </summary>
        public decimal Cpc
        {
            get { return _Cpc; }
            set { _Cpc = value; }
        }

    }
}
