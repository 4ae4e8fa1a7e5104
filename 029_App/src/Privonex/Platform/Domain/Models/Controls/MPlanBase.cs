using Jw.Common;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// 推广计划：所属平台、账户与计划编号
    /// </summary>
    public class MPlanBase
    {
        public EPlatform Platform { get; set; }
        public long AccID { get; set; }
        public long PlanID { get; set; }
        public string PlanName { get; set; }
        public string AccName { get; set; }
        public string PlatformLogo { get; set; }
        public double Budget { get; set; }
        public string VBudget { get; set; }
        public int OnlineStatus { get; set; }
        public string VOnlineStatus { get; set; }
        public bool OnlineStatusError { get; set; }
        public int Pause { get; set; }
        public string VPause { get; set; }
        public bool PauseError { get; set; }
        /// <summary>
        /// 推广时段（PlanScheduleModel 列表的 JSON）
        /// </summary>
        public string Schedule { get; set; }
        public string Region { get; set; }
        public string Negative { get; set; }
        public string ExactNegative { get; set; }
    }
}
