/*
 * Carries a ZhiHu advertiser account's identity and access token after login, along with the WPF
 * window that owns the flow and a relogin flag.
 */
using System;
using System.Windows;

namespace Privonex.Loginapi.LoginZhiHu.Model
{
    [Serializable]
    public class MLoginZhiHuAccountRsp
    {
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
        public string access_token { get; set; }
        public string Company { get; set; }
        public Window Owner { get; set; }
        public bool IsRelogin
        {
            get;
            set;
        }
    }
}
