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
    }
}
