/*
 * Two serializable data holders for reports: ReportAccBaidu names a report by id, device type and
 * a bdate to edate range, while ReportAccBaiduItem carries one dated row of metrics for a Raid.
 * Each property only wraps its private backing field, with no checks or arithmetic, so derived
 * values such as Ctr, Cpc and Cpm are stored exactly as the caller supplies them. Nothing in the
 * code links an item to a report.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 查看 转化数据统计数据
    /// </summary>
    [Serializable]
    public class ReportAccBaidu
    {
        /// <summary>
        /// With [Serializable], runtime formatters store these private field names, so renaming a
        /// backing field changes the serialized shape and can break reading older data.
        /// </summary>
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
        /// No check ties edate to bdate, and an unset date stays DateTime.MinValue.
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
    public class ReportAccBaiduItem
    {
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
        private decimal _Cost;
        
        /// <summary>
        /// Not computed from Cpc and Click: Cpc 0.50 with Click 40 gives a Cost of 20.00 only if
        /// the caller sets that value.
        /// </summary>
        public decimal Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
        private decimal _Cpc;
        /// <summary>
        /// 点击单价。单位为元,精度小数点后两位。用户选择显示的货币类型之后，返回该类型的统计数据。
        /// </summary>
        public decimal Cpc
        {
            get { return _Cpc; }
            set { _Cpc = value; }
        }
        /// <summary>
        /// Counts are kept as decimal, so fractional values are accepted as given.
        /// </summary>
        private decimal _Click;
        /// <summary>
        /// 点击次数。成功点击网民点击广告创意后再跳转到您的网页才计算在点击次数里。
        /// </summary>
        public decimal Click
        {
            get { return _Click; }
            set { _Click = value; }
        }
        private decimal _Impression;
        /// <summary>
        /// 展现次数。广告创意已经被成功浏览后，才被统计在展现次数里。
        /// </summary>
        public decimal Impression
        {
            get { return _Impression; }
            set { _Impression = value; }
        }
        private decimal _Ctr;
        /// <summary>
        /// 点击率
        /// </summary>
        public decimal Ctr
        {
            get { return _Ctr; }
            set { _Ctr = value; }
        }
        private decimal _Cpm;
        /// <summary>
        /// 千次展现花费
        /// </summary>
        public decimal Cpm
        {
            get { return _Cpm; }
            set { _Cpm = value; }
        }

    }
}
