using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    public enum REPORT_TYPE
    {
        ACCOUNT_PERFORMANCE_REPORT = 2,
        CAMPAIGN_PERFORMANCE_REPORT = 10,
        ADGROUP_PERFORMANCE_REPORT = 11,
        KEYWORD_PERFORMANCE_REPORT = 14
    }

    public class ReportRequestType
    {
        public List<string> performanceData { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public bool idOnly { get; set; }
        public int levelOfDetails { get; set; }
        public REPORT_TYPE reportType { get; set; }
        public int unitOfTime { get; set; }
        public int statRange { get; set; }
        public int format { get; set; }
    }

    public class GetReportResponseType
    {
        public long taskId { get; set; }
    }

    public class getTaskStateRequest
    {
        public long taskId { get; set; }
    }

    public class getTaskStateResponse
    {
        public long taskId { get; set; }
        public string status { get; set; }
        public string progress { get; set; }
    }

    public class downloadRequest
    {
        public long fileId { get; set; }
    }
}
