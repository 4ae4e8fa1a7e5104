/*
 * ReportAccSogou is a serializable header that names a report by id, device type and a bdate to
 * edate range. Its properties pass straight through to private fields without validation.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 查看 转化数据统计数据
    /// </summary>
    [Serializable]
    public class ReportAccSogou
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
        /// Nothing checks that edate falls on or after bdate.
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
}
