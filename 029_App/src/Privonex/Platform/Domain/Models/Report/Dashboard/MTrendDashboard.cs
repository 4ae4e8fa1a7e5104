using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Report.Dashboard
{
    /// <summary>
    /// 儀表板 Trend 的 Model 集合類
    /// </summary>
    public class MTrendDashboard
    {
        /// <summary>
        /// 趨勢表的數據集合
        /// </summary>
        public List<MReportData> ReportData;

        /// <summary>
        /// The list is created here, so the trend table can bind to it or add rows without a null
        /// check.
        /// </summary>
        public MTrendDashboard()
        {
            ReportData = new List<MReportData>();
        }
    }
}
