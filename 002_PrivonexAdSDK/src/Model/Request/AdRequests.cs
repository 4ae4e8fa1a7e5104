using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Model.Request
{
    /// <summary>Ad settings of one display position.</summary>
    public class Req_Ad_Conf
    {
        public string rid { get; set; }
        public string uid { get; set; }
        public string version { get; set; }
        public string sdkversion { get; set; }
        public long display { get; set; }
    }

    /// <summary>Requested ad kind and size.</summary>
    public class AdInfo
    {
        public EAdType adtype { get; set; }
        public double height { get; set; }
        public double width { get; set; }
    }

    /// <summary>Ads for one display position.</summary>
    public class Req_Ad_Get
    {
        public string rid { get; set; }
        public string uid { get; set; }
        public string osid { get; set; }
        public string cid { get; set; }
        public string version { get; set; }
        public string sdkversion { get; set; }
        public string expansion { get; set; }
        public long display { get; set; }
        public int limit { get; set; }
        public AdInfo rad { get; set; }
    }

    /// <summary>Ad event report.</summary>
    public class Req_Ad_Stats
    {
        public string rid { get; set; }
        public string uid { get; set; }
        public string osid { get; set; }
        public string cid { get; set; }
        public string version { get; set; }
        public string sdkversion { get; set; }
        public string adrid { get; set; }
        public long adid { get; set; }
        public EAdType adtype { get; set; }
        public string clickurl { get; set; }
        public long creativeId { get; set; }
        public long display { get; set; }
        public EStatsType stype { get; set; }
    }

    /// <summary>Ad click report, with the ad's data.</summary>
    public class Req_Ad_Click : Req_Ad_Stats
    {
        public string data { get; set; }
    }
}
