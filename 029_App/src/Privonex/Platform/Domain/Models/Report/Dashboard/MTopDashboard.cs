using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Report.Dashboard
{
    /// <summary>
    /// 儀表板 Top 的 Model 集合類
    /// </summary>
    public class MTopDashboard
    {
        /// <summary>
        /// Top 數據類
        /// </summary>
        public List<MTopDashboardItem> ReportData;

        /// <summary>
        /// The list is created here, so callers can add items right away without a null check.
        /// </summary>
        public MTopDashboard()
        {
            ReportData = new List<MTopDashboardItem>();
        }
    }
}
