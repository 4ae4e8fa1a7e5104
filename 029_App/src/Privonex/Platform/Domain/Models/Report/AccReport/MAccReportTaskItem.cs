/*
 * Bundles what one report task needs: the report condition holding its date range, the account,
 * the cached user and an integer tag. Each property is a plain get/set over a private field, with
 * no validation and no defaults beyond the language's own.
 */
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Domain.Models.Report.AccReport
{
    /// <summary>
    /// 用於任務條目關聯的 Model
    /// </summary>
    public class MAccReportTaskItem
    {
        /// <summary>
        /// Null until assigned, and nothing here checks that the range is valid.
        /// </summary>
        private MReportCondition _reportRange;

        /// <summary>
        /// 報表日期屬性
        /// </summary>
        public MReportCondition ReportRange
        {
            get { return _reportRange; }
            set { _reportRange = value; }
        }

        /// <summary>
        /// 帳號實體
        /// </summary>
        private ResAccList _acc;
        public ResAccList Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// 用戶實體
        /// </summary>
        private MUserCache _user;
        public MUserCache User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Defaults to 0 until set; its meaning is left to the code that reads it.
        /// </summary>
        private int _taskTag;
        /// <summary>
        /// 任務標籤
        /// </summary>
        public int TaskTag
        {
            get { return _taskTag; }
            set { _taskTag = value; }
        }
    }
}
