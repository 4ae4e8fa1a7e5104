using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 上传账户报告: one account's rows for a date range and device, the row shape per platform
    /// (SetReportAccountBaidu/Sogou/Dianjing/Velsalix).
    /// </summary>
    [Serializable]
    public class SetReportAccount
    {
        public enum Type
        {
            PC = 1,
            Mobile = 2
        }

        public long aid { get; set; }
        public DateTime begindate { get; set; }
        public DateTime enddate { get; set; }
        public Type type { get; set; }

        [Serializable]
        public class Baidu
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
            public decimal cpm { get; set; }
            public int converstion { get; set; }
        }

        [Serializable]
        public class Sogou
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
            public decimal position { get; set; }
            public int appdownload { get; set; }
        }

        [Serializable]
        public class Dianjing
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
        }

        [Serializable]
        public class Velsalix
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
        }
    }

    /// <summary>
    /// 上传计划报告: one account's rows for a date range and device, the row shape per platform
    /// (SetReportPlanBaidu/Sogou/Dianjing/Velsalix).
    /// </summary>
    [Serializable]
    public class SetReportPlan
    {
        public enum Type
        {
            PC = 1,
            Mobile = 2
        }

        public long aid { get; set; }
        public long pid { get; set; }
        public DateTime begindate { get; set; }
        public DateTime enddate { get; set; }
        public Type type { get; set; }

        [Serializable]
        public class Baidu
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
            public decimal cpm { get; set; }
            public int converstion { get; set; }
        }

        [Serializable]
        public class Sogou
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
            public decimal position { get; set; }
            public int appdownload { get; set; }
        }

        [Serializable]
        public class Dianjing
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
        }

        [Serializable]
        public class Velsalix
        {
            public DateTime date { get; set; }
            public int impression { get; set; }
            public int click { get; set; }
            public decimal cost { get; set; }
            public decimal cpc { get; set; }
            public decimal ctr { get; set; }
        }
    }
}

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 计划报告 as sent: like setReportAccount, plus the plan id; rows are positional.
    /// </summary>
    class MReportPlanSetReq
    {
        public long raid { get; set; }
        public long planid { get; set; }
        public int type { get; set; }
        public DateTime bdate { get; set; }
        public DateTime edate { get; set; }
        public System.Collections.Generic.List<System.Collections.Generic.List<object>> rows { get; set; }
    }
}
