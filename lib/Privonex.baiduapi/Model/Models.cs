using System;
using System.Collections.Generic;

namespace Privonex.baiduapi.Model
{
    [Serializable]
    public class getAccountInfo
    {
        public string[] accountFields { get; set; }
    }

    [Serializable]
    public class AccountInfoType
    {
        public long userId { get; set; }
        public double? balance { get; set; }
        public double? pcBalance { get; set; }
        public double? mobileBalance { get; set; }
        public double? cost { get; set; }
        public double? payment { get; set; }
        public int? budgetType { get; set; }
        public double? budget { get; set; }
        public int? userStat { get; set; }
    }

    public enum EAccountField
    {
        userId,
        balance,
        pcBalance,
        mobileBalance,
        cost,
        payment,
        budgetType,
        budget,
        userStat
    }

    [Serializable]
    public class getCampaign
    {
        public List<long> campaignIds { get; set; }
        public string[] campaignFields { get; set; }
    }

    [Serializable]
    public class CampaignType
    {
        public long campaignId { get; set; }
        public string campaignName { get; set; }
        public double? budget { get; set; }
        public int[] regionTarget { get; set; }
        public string[] negativeWords { get; set; }
        public string[] exactNegativeWords { get; set; }
        public ScheduleType[] schedule { get; set; }
        public bool? pause { get; set; }
        public int? status { get; set; }
    }

    /// <summary>
    /// One delivery period: a week day and an hour range.
    /// </summary>
    [Serializable]
    public class ScheduleType
    {
        public int weekDay { get; set; }
        public long startHour { get; set; }
        public long endHour { get; set; }
    }

    public enum ECampaignField
    {
        campaignId,
        campaignName,
        budget,
        regionTarget,
        negativeWords,
        exactNegativeWords,
        schedule,
        pause,
        status
    }

    [Serializable]
    public class getAdgroup
    {
        public List<long> ids { get; set; }
        public int idType { get; set; }
        public string[] adgroupFields { get; set; }
    }

    [Serializable]
    public class AdgroupType
    {
        public long adgroupId { get; set; }
        public string adgroupName { get; set; }
    }

    /// <summary>
    /// What the ids of getAdgroup are: campaign ids (3).
    /// </summary>
    public enum EGetAdgroupIdType
    {
        campaignId = 3
    }

    public enum EAdgroupField
    {
        adgroupId,
        adgroupName
    }

    [Serializable]
    public class SeedFilter
    {
        public int maxNum { get; set; }
        public string[] negativeWords { get; set; }
    }

    [Serializable]
    public class getKRByQueryRequestInfo
    {
        public string query { get; set; }
        public SeedFilter seedFilter { get; set; }
    }

    [Serializable]
    public class getKRFileIdByWordsRequestInfo
    {
    }

    [Serializable]
    public class KRResult
    {
        public string word { get; set; }
        public List<string> showReasons { get; set; }
        public long PV { get; set; }
        public long pcPV { get; set; }
        public long mobilePV { get; set; }
        public double recBid { get; set; }
        public int competition { get; set; }
    }

    /// <summary>getRealTimeData 的请求体。</summary>
    [Serializable]
    public class getRealTimeData
    {
        public RealTimeRequestType realTimeRequestType { get; set; }
    }

    /// <summary>实时报告请求：指标、日期范围、粒度、报告类型、时间单位、设备。</summary>
    [Serializable]
    public class RealTimeRequestType
    {
        public List<string> performanceData { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public int levelOfDetails { get; set; }
        public int reportType { get; set; }
        public int unitOfTime { get; set; }
        public int device { get; set; }
    }

    /// <summary>实时报告的一行：日期 (或时段) 与按 performanceData 顺序的指标值。</summary>
    [Serializable]
    public class RealTimeResultType
    {
        public string date { get; set; }
        public List<string> kpis { get; set; }
    }

    /// <summary>专业报告请求：指标、日期范围、是否只要 id、粒度、报告类型、时间单位、统计范围、设备。</summary>
    [Serializable]
    public class ReportRequestType
    {
        public string[] performanceData { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public bool idOnly { get; set; }
        public int levelOfDetails { get; set; }
        public int reportType { get; set; }
        public int unitOfTime { get; set; }
        public int statRange { get; set; }
        public int device { get; set; }
    }

    /// <summary>getProfessionalReportId 的请求体。</summary>
    [Serializable]
    public class getProfessionalReportId
    {
        public ReportRequestType reportRequestType { get; set; }
    }

    /// <summary>getReportState / getReportFileUrl 的请求体：报告 id。</summary>
    [Serializable]
    public class ReportIdRequest
    {
        public string reportId { get; set; }
    }

    [Serializable]
    public class getProfessionalReportIdResponse
    {
        public string reportId { get; set; }
    }

    /// <summary>报告状态：3 已生成，0 生成失败，其余为生成中。</summary>
    [Serializable]
    public class getReportStateResponse
    {
        public int isGenerated { get; set; }
    }

    [Serializable]
    public class getReportFileUrlResponse
    {
        public string reportFilePath { get; set; }
    }
}
