using System;

// EntityGenerator
namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///神马投放权限设置
    /// </summary>
    [Serializable]
    public class PermissionVelsalixReport
    {
        /// <summary>
        /// Defaults favour monthly reports; Week, Custom, PPT and Excel start false and both count
        /// limits start at zero.
        /// </summary>
        public PermissionVelsalixReport()
        {
            ISP = true; //下载计划
            ISM = true; // 下载报表中的创意
            Month = true;//支持月报
            PDF = true;//支持PDF格式报表下载
            // ISB defaults to true here, unlike the 360 report settings where it is false.
            ISB = true; //同步到代账户
            // Nullable flags set explicitly, so a serialized default is false rather than null.
            IsMinAvi = false;//移动最小化显示
            // RT and RFT use culture-dependent ToString, so reading them back needs the same
            // culture.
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
        /// 是否支持移动最小化显示
        /// </summary>
        public bool? IsMinAvi;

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
