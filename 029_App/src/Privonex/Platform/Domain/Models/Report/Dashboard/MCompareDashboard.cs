using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Report.Dashboard
{
    /// <summary>
    /// 儀表板 Compare 的 Model 集合類
    /// </summary>
    public class MCompareDashboard
    {
        /// <summary>
        /// 實時數據與對比數據集合
        /// </summary>
        public Dictionary<decimal, List<MReportData>> ReportData;

        /// <summary>
        /// The dictionary starts empty. Each key holds its own list of rows, and a key may appear
        /// only once.
        /// </summary>
        public MCompareDashboard()
        {
            // Adding an existing key throws, so callers must check with ContainsKey or assign
            // through the indexer.
            ReportData = new Dictionary<decimal, List<MReportData>>();
        }
    }
}
