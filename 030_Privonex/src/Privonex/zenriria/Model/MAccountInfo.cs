using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public class accountClientLoginRsp
    {
    }

    public class accountCustomerItem
    {
        public long uid { get; set; }
        public string userName { get; set; }
        public string accessToken { get; set; }
    }

    public class accountGetAllObjectsReq
    {
        public List<long> idList { get; set; }
        public string fengwu { get; set; }
    }

    public class accountGetAllObjectsRsp
    {
    }

    public class accountGetExcludeIpRsp
    {
    }

    public class accountGetFileStateReq
    {
        public string fileId { get; set; }
    }

    public class accountGetFileStateRsp
    {
    }

    public class accountGetInfoRsp
    {
        public long uid { get; set; }
        public string userName { get; set; }
        public double budget { get; set; }
        public double balance { get; set; }
        public int status { get; set; }
    }

    public class accountHitlineReq
    {
        public string startDate { get; set; }
        public string endDate { get; set; }
    }

    public class accountHitlineRsp
    {
    }

    public class accountLoginReq
    {
        public string username { get; set; }
        public string passwd { get; set; }
    }

    public class accountManagerLoginRsp
    {
        public List<accountCustomerItem> customerList { get; set; }
    }

    public class accountUpdateBudgetReq
    {
        public double budget { get; set; }
        public string platType { get; set; }
    }

    public class accountUpdateBudgetRsp
    {
    }
}
