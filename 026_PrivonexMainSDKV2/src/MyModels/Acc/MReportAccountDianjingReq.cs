/*
 * Carries the input and one result row of an account report query as serializable data, in the
 * same shape as the Baidu request. MReportAccountDianjingReq takes an account id, device type and
 * date range. MReportAccountDianjingItemRsp holds one row of counts and money values. Each
 * property only wraps a private field, so any validation or calculation belongs to the code that
 * fills these objects.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// Binary serialization stores the private field names, so renaming a field changes the stored
    /// form.
    /// </summary>
    [Serializable]
    public class MReportAccountDianjingReq
    {
        private long _id;

        /// <summary>
        /// 
        /// 推广账户id
        /// </summary>
        public long id
        {
            get { return _id; } set { _id = value; }
        }

        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType _type;

        /// <summary>
        /// 
        /// ALL/PC/MOBILE/TABLET ，分别表示全部/计算机/手机/平板；注： 如果被选择，将按设备维度查询报告，如未被选择需将统一返回下列属性值之和。 ***暂时只有移动设备维度***
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType type
        {
            get { return _type; } set { _type = value; }
        }

        /// <summary>
        /// Left unset, bdate and edate read as DateTime.MinValue. The yyyyMMdd layout is applied
        /// only where the value is formatted.
        /// </summary>
        private DateTime _bdate;

        /// <summary>
        /// 
        /// yyyyMMdd
        /// </summary>
        public DateTime bdate
        {
            get { return _bdate; } set { _bdate = value; }
        }

        /// <summary>
        /// No ordering between bdate and edate is enforced here.
        /// </summary>
        private DateTime _edate;

        /// <summary>
        /// 
        /// yyyyMMdd
        /// </summary>
        public DateTime edate
        {
            get { return _edate; } set { _edate = value; }
        }




    }

    [Serializable]
    public class MReportAccountDianjingItemRsp
    {
        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType type;

        /// <summary>
        /// 
        /// 如果被选择，将按设备维度查询报告，如未被选择需将统一返回下列属性值之和。
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Type
        {
            get { return type; } set { type = value; }
        }

        private long raid;
        /// <summary>
        /// 
        /// 推广账户id,account中的raid
        /// </summary>
      
        public long Raid
        {
            get { return raid; } set { raid = value; }
        }
        private DateTime report_date;
        /// <summary>
        /// 
        /// 账户日期
        /// </summary>

        public DateTime Report_date
        {
            get { return report_date; } set { report_date = value; }
        }

        /// <summary>
        /// Views and Clicks are int, so counts above 2,147,483,647 do not fit. The Baidu row keeps
        /// its counts as decimal.
        /// </summary>
        private int views;
        /// <summary>
        /// 
        /// 展示次数
        /// </summary>
        public int Views
        {
            get
            {
                return views;
            }

            set
            {
                views = value;
            }
        }
        private int clicks;
        /// <summary>
        /// 
        /// 点击次数
        /// </summary>
        public int Clicks
        {
            get
            {
                return clicks;
            }

            set
            {
                clicks = value;
            }
        }
        /// <summary>
        /// Ctr and Cpc are stored as given, not computed. For example, 5 clicks on 200 views show
        /// 0.025 only if the filler sets that value.
        /// </summary>
        private decimal ctr;
        /// <summary>
        /// 
        /// 点击率
        /// </summary>

        public decimal Ctr
        {
            get { return ctr; } set { ctr = value; }
        }
        /// <summary>
        /// The Baidu row calls this value Cost, and this type has no Cpm, so the two row types
        /// cannot be mapped onto each other by property name alone.
        /// </summary>
        private decimal totalCost;
        /// <summary>
        /// 
        /// 花费
        /// </summary>

        public decimal TotalCost
        {
            get { return totalCost; } set { totalCost = value; }
        }
        private decimal cpc;
        /// <summary>
        /// 
        /// 平均点击单价
        /// </summary>

        public decimal Cpc
        {
            get { return cpc; } set { cpc = value; }
        }





    }

}
