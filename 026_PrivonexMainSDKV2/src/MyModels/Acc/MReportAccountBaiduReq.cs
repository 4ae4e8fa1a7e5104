/*
 * Carries the input and one result row of an account report query as serializable data, with no
 * logic of its own. A caller fills MReportAccountBaiduReq with an account id, device type and date
 * range, and each returned row is held in MReportAccountBaiduItemRsp. Every property is a bare
 * get/set over a private field, so nothing is checked, defaulted or derived here.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// Serializable means runtime binary serialization stores the private fields by name, so
    /// renaming _id, _type, _bdate or _edate changes that stored shape.
    /// </summary>
    [Serializable]
    public class MReportAccountBaiduReq
    {
        private long _id;

        /// <summary>
        /// 
        /// 推广账户id；account中的raid是百度账户id；
        /// </summary>
        public long id
        {
            get { return _id; } set { _id = value; }
        }

        /// <summary>
        /// If never set, the device type stays at the enum's zero value, so set it explicitly
        /// whenever the device dimension matters.
        /// </summary>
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
        /// Held as a full DateTime. The yyyyMMdd layout in the summary is not applied in this class
        /// and must be applied wherever the value is written out. If unset, it reads as
        /// DateTime.MinValue.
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
        /// Nothing here checks that edate is not earlier than bdate.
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
    public class MReportAccountBaiduItemRsp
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
        /// 账户日期https://api.baidu.com/json/sms/v3/AccountRealTimeQueryService/getAccountData
        /// </summary>

        public DateTime Report_date
        {
            get { return report_date; } set { report_date = value; }
        }

        private decimal cost;
        /// <summary>
        /// 
        /// 花费
        /// </summary>
      
        public decimal Cost
        {
            get { return cost; } set { cost = value; }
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
        /// <summary>
        /// Click and Impression are decimal here but int in the Dianjing row type, so copying
        /// between the two needs a conversion.
        /// </summary>
        private decimal click;
        /// <summary>
        /// 
        /// 点击次数
        /// </summary>
        public decimal Click
        {
            get { return click; } set { click = value; }
        }
        private decimal impression;
        /// <summary>
        /// 
        /// 展现次数
        /// </summary>
        public decimal Impression
        {
            get { return impression; }
            set { impression = value; }
        }
        /// <summary>
        /// Ctr, Cpc and Cpm are kept exactly as supplied. No member derives them from Cost, Click
        /// or Impression.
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
        private decimal cpm;
        /// <summary>
        /// 
        /// 平均展现单价
        /// </summary>

        public decimal Cpm
        {
            get { return cpm; } set { cpm = value; }
        }





    }

}
