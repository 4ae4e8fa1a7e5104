using System;

namespace Jw.SDK.Ellanix.AccService
{
    /// <summary>
    /// 账户报表索引：服务端已有报表数据的日期范围（没有时为空）。
    /// </summary>
    public class MReportAccountIndexItemResponse
    {
        public DateTime? ReportStart { get; set; }

        public DateTime? ReportEnd { get; set; }
    }
}
