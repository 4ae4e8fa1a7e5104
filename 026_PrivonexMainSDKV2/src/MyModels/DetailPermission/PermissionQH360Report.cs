using System;

// EntityGenerator
namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///360投放权限设置
    /// </summary>
    [Serializable]
    public class PermissionQH360Report
    {
        /// <summary>
        /// Constructor defaults are the permissions a new 360 user starts with; any flag not set
        /// here stays false and every int limit stays zero, so Month, Custom, PPT and Excel start
        /// disabled.
        /// </summary>
        public PermissionQH360Report()
        {
            // Download of plans and of creatives in reports are on by default.
            ISP = true;   //下载计划
            ISM = true; // 下载报表中的创意

            // Unlike the Sogou and Velsalix report settings, 360 defaults to weekly reports rather
            // than monthly ones.
            Week = true;//支持周报
            PDF = true;//支持PDF格式报表下载
            // ISB is nullable, so false here is an explicit choice and differs from an unset null
            // after deserialization.
            ISB = false; //同步到代账户
            // RT and RFT are stored as strings in the current culture's format, so parsing them
            // back depends on the culture of the machine that wrote them.
            RT = DateTime.Now.AddYears(-20).ToString();
            RFT = DateTime.Now.AddYears(-20).ToString();
            PAY = true;
            IsAccRpt = true; //是否为账户报表(true ：下载 ， false：禁止下载)
        }

        /// <summary>
        /// 支持下载计划:ISP
        /// </summary>
        public bool ISP;

        /// <summary>
        /// 支持下载报表中的创意:ISM
        /// </summary>
        public bool ISM;

        /// <summary>
        /// 支持周报:Week
        /// </summary>
        public bool Week;

        /// <summary>
        /// 支持月报:Month
        /// </summary>
        public bool Month;

        /// <summary>
        /// 支持自定义日期的报表格式:Custom
        /// </summary>
        public bool Custom;

        /// <summary>
        /// PPT格式报表下载:PPT
        /// </summary>
        public bool PPT;

        /// <summary>
        /// PDF格式报表下载:PDF
        /// </summary>
        public bool PDF;

        /// <summary>
        /// Excel测报表下载:Excel
        /// </summary>
        public bool Excel;

        /// <summary>
        /// 报表邮件每天发送:IEmail
        /// </summary>
        public bool IEmail;

        /// <summary>
        /// 邮件报表下载次数限制:ELCount
        /// </summary>
        public int ELCount;

        /// <summary>
        /// 是否发送短信:ISms
        /// </summary>
        public bool ISms;

        /// <summary>
        /// 短信报表下载次数限制:SLCount
        /// </summary>
        public int SLCount;

        /// <summary>
        /// 是否可以代运营:ISB
        /// </summary>
        public bool? ISB;

        /// <summary>
        /// 开始日期:RT
        /// </summary>
        public string RT;

        /// <summary>
        /// 截止日期:RFT
        /// </summary>
        public string RFT;

        /// <summary>
        /// ISRAD has no default and starts false.
        /// </summary>
        public bool ISRAD;

        /// <summary>
        /// 支付报表增加功能权限
        /// </summary>
        public bool PAY;

        /// <summary>
        /// 是否显示账户日志，true:显示，false:不显示
        /// </summary>
        public bool? IsAccRpt;
    }
}
