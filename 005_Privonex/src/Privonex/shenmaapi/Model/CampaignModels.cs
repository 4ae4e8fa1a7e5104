using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    public class GetAllCampaignResponse
    {
        public List<CampaignType> campaignTypes { get; set; }
    }

    public class CampaignType
    {
        public long? campaignId { get; set; }
        public string campaignName { get; set; }
        public double? budget { get; set; }
        public List<long> regionTarget { get; set; }
        public List<string> negativeWords { get; set; }
        public List<string> exactNegativeWords { get; set; }
        public List<ScheduleType> schedule { get; set; }
        public bool? pause { get; set; }
        public int? status { get; set; }
    }

    /// <summary>
    /// One delivery period: a week day and an hour range.
    /// </summary>
    public class ScheduleType
    {
        public int? weekDay { get; set; }
        public long? startHour { get; set; }
        public long? endHour { get; set; }
    }

    public class GetAdgroupByCampaignIdResponse
    {
        public List<CampaignAdgroup> campaignAdgroups { get; set; }
    }

    public class CampaignAdgroup
    {
        public long campaignId { get; set; }
        public List<AdgroupType> adgroupTypes { get; set; }
    }

    public class AdgroupType
    {
        public long? adgroupId { get; set; }
        public long? campaignId { get; set; }
        public string adgroupName { get; set; }
    }
}
