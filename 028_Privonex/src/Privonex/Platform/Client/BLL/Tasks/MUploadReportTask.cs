using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models.Report;

namespace Privonex.Platform.Client.Bll.Tasks
{
    /// <summary>
    /// 一次帐户报表上传：平台、帐户、日期段、设备与报表行（ReportUploadManager 的队列项）
    /// </summary>
    internal class MUploadReportTask
    {
        public EPlatform Platform { get; set; }
        public ResAccList Acc { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public EReportDeviceType ReportDevice { get; set; }
        public List<MReportData> ReportData { get; set; }
    }
}
