/*
 * Holds the account id, device type and date range for a report request as serializable data, with
 * plain get/set properties and no checks.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountVelsalixReq
    {
        private  long _id;

        /// <summary>
        /// 
        /// 公司推广账户id
        /// </summary>
        public  long id
        {
            get { return _id; } set { _id = value; }
        }

        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType _type;

        /// <summary>
        /// 
        /// 可选，设备种类 : * ALL/PC/MOBILE/TABLET ，分别表示全部/计算机/手机/平板；注： 如果被选择，将按设备维度查询报告，如未被选择需将统一返回下列属性值之和。 **后续请联系售后更新api SDK**
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType type
        {
            get { return _type; } set { _type = value; }
        }

        /// <summary>
        /// The summary gives a yyyy-mm-dd layout while the sibling requests say yyyyMMdd. Either
        /// way the property holds a DateTime, and no layout is applied here.
        /// </summary>
        private DateTime _bdate;

        /// <summary>
        /// 
        /// 必选 开始日期yyyy-mm-dd
        /// </summary>
        public DateTime bdate
        {
            get { return _bdate; } set { _bdate = value; }
        }

        private DateTime _edate;

        /// <summary>
        /// 
        /// 必选 结束日期yyyy-mm-dd
        /// </summary>
        public DateTime edate
        {
            get { return _edate; } set { _edate = value; }
        }




    }

}
