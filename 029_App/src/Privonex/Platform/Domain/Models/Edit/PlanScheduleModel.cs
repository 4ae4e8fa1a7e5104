using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Edit
{
    /// <summary>
    /// 推广时段：一周中的一天（week 0-6）及其 24 个小时的开关（1 投放，0 不投放）
    /// </summary>
    public class PlanScheduleModel
    {
        public List<object> Param { get; set; } = new List<object>();
        public PlanScheduleResult result { get; set; } = new PlanScheduleResult();
        public int week { get; set; }
        public int[] hour { get; set; } = new int[24];
    }

    public class PlanScheduleResult
    {
        public string value { get; set; }
        public string title { get; set; }
    }
}
