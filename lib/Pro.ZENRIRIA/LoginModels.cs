using System.Collections.Generic;

namespace Pro.ZENRIRIA.Common
{
    public enum ResultStatus { Success, Failure }

    [System.Serializable]
    public class FailureItem : Privonex.zenriria.Common.FailureItem { }

    /// <summary>Outcome of a 360 login step: Data carries the account(s) taken, Failures why not.</summary>
    public class APIResult
    {
        public ResultStatus Status { get; set; }
        public object Data { get; set; }
        public List<FailureItem> Failures { get; set; }
    }
}

namespace Pro.ZENRIRIA.Model.Response.AccountResponse
{
    /// <summary>One customer account of a 360 agency login.</summary>
    public class ManagerLoginItem : Privonex.zenriria.Model.accountCustomerItem { }
}
