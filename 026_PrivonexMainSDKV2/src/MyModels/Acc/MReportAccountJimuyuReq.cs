using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 百度账户落地页（基木鱼）历史数据请求：账户、设备、日期范围
    /// </summary>
    [Serializable]
    public class MReportAccountJimuyuReq
    {
        public long id { get; set; }
        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType type { get; set; }
        public DateTime bdate { get; set; }
        public DateTime edate { get; set; }
    }

    /// <summary>
    /// 一个账户一天的落地页访问：浏览量 Pv、访客数 Uv
    /// </summary>
    [Serializable]
    public class MReportAccountJimuyuItemRsp
    {
        public long Raid { get; set; }
        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Type { get; set; }
        public DateTime Report_date { get; set; }
        public long Pv { get; set; }
        public long Uv { get; set; }
    }
}
