using System.Collections.Generic;
using Privonex.Platform.Domain.Models.Controls;

namespace Privonex.Platform.Domain.Models.Report.PlanMod
{
    /// <summary>
    /// 按账户取推广计划：账户及要保留的计划 ID（为空时保留全部）
    /// </summary>
    public class MPlanModCondition
    {
        public MAccBase AccItem { get; set; }
        public List<long> PlanIds { get; set; }
    }

    /// <summary>
    /// 按单个计划取推广计划：平台、账户与计划 ID
    /// </summary>
    public class MPlanModDataItem
    {
        public Jw.Common.EPlatform Platform { get; set; }
        public long AccID { get; set; }
        public long PlanID { get; set; }
    }
}
