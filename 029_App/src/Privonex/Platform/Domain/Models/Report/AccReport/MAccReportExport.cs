/*
 * Holds one export: the path where the file is stored and the list of report items that goes with
 * it, each exposed as a plain get/set property.
 */
using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Report.AccReport
{
    /// <summary>
    /// ACC報表輸出實體類
    /// </summary>
    public class MAccReportExport
    {
        private string _filePath;
        /// <summary>
        /// No initialiser, so ReportDataList stays null until a caller assigns a list.
        /// </summary>
        private List<MAccReportItem> _reportDataList;

        /// <summary>
        /// 檔案存儲的路徑
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        /// <summary>
        /// 報表數據列表
        /// </summary>
        public List<MAccReportItem> ReportDataList
        {
            get { return _reportDataList; }
            set { _reportDataList = value; }
        }
    }
}
