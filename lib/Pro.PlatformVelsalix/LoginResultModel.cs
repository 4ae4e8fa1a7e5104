using System.Collections.Generic;
using Privonex.shenmaapi.Model;

namespace Pro.PlatformVelsalix
{
    /// <summary>What the Velsalix login window hands to the caller's login function.</summary>
    public class LoginResultModel
    {
        public long AccountID { get; set; }
        public string AccountName { get; set; }
        public string LoginName { get; set; }
        public string AccountPassword { get; set; }
        public string Token { get; set; }
        public string AppKey { get; set; }
        public bool isRelogin { get; set; }
        public List<ChildrenAccount> ChildrenAccounts { get; set; }
    }
}
