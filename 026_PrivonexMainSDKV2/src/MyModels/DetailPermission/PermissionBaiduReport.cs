using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    /// V5Report权限
    /// </summary>
    [Serializable]
    public class PermissionBaiduReport
    {
        /// <summary>
        /// 是否在线客服设备：true
        /// </summary>
        public bool ISP;
        /// <summary>
        /// 是否在线用户检测：true
        /// </summary>
        public bool ISM;

        /// <summary>
        /// 是否周报：false
        /// </summary>
        public bool Week;

        /// <summary>
        /// 是否月报：true
        /// </summary>
        public bool Month;

        /// <summary>
        /// 是否自定义报表：false
        /// </summary>
        public bool Custom;

        /// <summary>
        /// 是否ppt报告：false
        /// </summary>
        public bool PPT;

        /// <summary>
        /// 是否PDF报告：true
        /// </summary>
        public bool PDF;

        /// <summary>
        /// 是否Excel报告：false
        /// </summary>
        public bool Excel;

        /// <summary>
        /// 是否支持全网推送
        /// </summary>
        public bool IEmail;

        /// <summary>
        /// Count paired with IEmail; no default is set, so it starts at 0.
        /// </summary>
        public int ELCount;

        /// <summary>
        /// 是否SMS设备：false
        /// </summary>
        public bool ISms;

        /// <summary>
        /// Count paired with ISms; starts at 0 like ELCount.
        /// </summary>
        public int SLCount;

        /// <summary>
        /// 否默认开启视频流：true
        /// </summary>
        public bool? ISB;

        /// <summary>
        /// 是否智能AD：false
        /// </summary>
        public bool ISRAD;

        /// <summary>
        /// 是否支付宝视频发布 投放支付设置：true
        /// </summary>
        public bool PAY;

        /// <summary>
        /// 是账户目录显示
        /// </summary>
        public bool? IsAccRpt;

        /// <summary>
        /// Defaults for report permissions; Week, Custom, PPT, Excel, IEmail, ISms and ISRAD stay
        /// false, matching their noted defaults.
        /// </summary>
        public PermissionBaiduReport()
        {
            ISP = true;
            ISM = true;
            Month = true;
            PDF = true;
            // ISB and IsAccRpt are nullable, so a deserialized value may be null even though new
            // objects start true.
            ISB = true;
            PAY = true;
            IsAccRpt = true;
        }
    }
}
