using System;

// EntityGenerator
namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///搜狗投放权限设置
    /// </summary>
    [Serializable]
    public class PermissionSogouReport
    {
        /// <summary>
        /// Same defaults as the Velsalix report settings: monthly, PDF and sync on; weekly and other
        /// formats off.
        /// </summary>
        public PermissionSogouReport()
        {
            ISP = true;   //下载计划
            ISM = true; // 下载报表中的创意

            Month = true;//支持月报
            PDF = true;//支持PDF格式报表下载
            // ISB and IsMinAvi are nullable and set explicitly so a new object never carries null
            // for them.
            ISB = true; //同步到代账户
            IsMinAvi = false;//移动最小化显示
            // Dates are culture-formatted strings, so parsing them depends on the writing
            // machine's culture.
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
