using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    [Serializable]
    public class getAccountInfo
    {
        public List<string> requestData { get; set; }
    }

    public class accountInfo
    {
        public AccountInfoType accountInfoType { get; set; }
    }

    public class AccountInfoType
    {
        public long? userId { get; set; }
        public string userName { get; set; }
        public double? balance { get; set; }
        public double? cost { get; set; }
        public double? payment { get; set; }
        public int? budgetType { get; set; }
        public double? budget { get; set; }
        public List<string> regionTarget { get; set; }
        public List<string> excludeIp { get; set; }
        public List<string> openDomains { get; set; }
        public string regDomain { get; set; }
        public List<double> weeklyBudget { get; set; }
        public int? userStat { get; set; }
    }

    public class ChildrenAccountInfo
    {
        public List<ChildrenAccount> childrenAccounts { get; set; }
    }

    [Serializable]
    public class ChildrenAccount
    {
        public long id { get; set; }
        public string name { get; set; }
        public long Parid { get; set; }
        public string ParName { get; set; }
    }

    public class campaign_Ids
    {
        public List<long> campaignIds { get; set; }
    }
}
