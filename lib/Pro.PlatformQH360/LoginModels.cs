using System.Collections.Generic;
using Privonex.zenriria.Model;
using Pro.ZENRIRIA.Model.Response.AccountResponse;

namespace Pro.PlatformQH360
{
    /// <summary>An advertiser signed in through the 360 login window.</summary>
    public class ClientLoginModel
    {
        public accountGetInfoRsp accountinfo { get; set; }
        public string login_name { get; set; }
        public string login_password { get; set; }
        public string access_token { get; set; }
    }

    /// <summary>An agency signed in through the 360 login window, with its customer accounts.</summary>
    public class ManagerLoginModel
    {
        public List<ManagerLoginItem> customerList { get; set; }
        public bool isRelogin { get; set; }
        public string login_name { get; set; }
        public string login_password { get; set; }
    }
}
