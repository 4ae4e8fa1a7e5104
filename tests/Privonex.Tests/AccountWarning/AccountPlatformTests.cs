using System.Collections.Generic;
using System.Linq;
using Jw.Common;
using Newtonsoft.Json.Linq;
using Privonex.AccountWarning.Client.Manager;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Tests.AdPlatforms;
using Privonex.Tests.Platform;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's accounts per platform against the product server (a local listener): the rows the
    /// platform tabs filter, the Velsalix self-check and the Baidu delete. The switch in
    /// CheckWarningAccount and the grid filter sit beside WPF members Mono can't load; these go
    /// through the non-WPF methods they call.
    /// </summary>
    [Collection("MainSdk settings")]
    public class AccountPlatformTests
    {
        // A server row whose plat is a tab's Tag (MainWindow.xaml) shows under that tab: the tab
        // sets VPlatform to the name of its member and the filter compares the row's EPlatform name.
        [Fact]
        public void ServerRowsLandUnderTheTabWhoseTagIsTheirPlatform()
        {
            var tabs = new Dictionary<int, EPlatform> { { 0, EPlatform.Baidu }, { 14, EPlatform.Velsalix },
                { 3, EPlatform.Dianjing }, { 2, EPlatform.Sogou }, { 6, EPlatform.TouTiao } };
            var rules = new JObject { ["ws"] = new JArray(tabs.Keys.Select(tag => new JObject { ["aid"] = 100 + tag, ["plat"] = tag })) };
            ProductServer.Serve(rules.ToString(), "S-tabs", seen =>
            {
                AccWarnManager.IsRefWarnAlerts = true;
                var rows = AccWarnManager.WarnAlertItems.Select(AccWarnManager.GetWarnAccountModel).ToList();

                Assert.Equal(tabs.Count, rows.Count);
                foreach (var row in rows)
                    Assert.Equal(tabs[(int)row.AccountID - 100].ToString(), row.EPlatform.ToString());
            });
        }

        // The self-check's Velsalix branch asks the Velsalix API (its report task is refused here)
        // and reports the account to the server under Velsalix, the platform its rows come back with.
        [Fact]
        public void VelsalixSelfCheckReportsTheAccountUnderVelsalix()
        {
            using (var api = new LocalApiListener(path => path.EndsWith("/getAccountInfo")
                ? "{\"header\":{\"desc\":\"success\",\"status\":0},\"body\":{\"accountInfoType\":{\"userId\":5,\"balance\":20.0,\"budget\":100.0}}}"
                : "{\"header\":{\"desc\":\"failure\",\"status\":2}}"))
            {
                Privonex.shenmaapi.Properties.Settings.Default.ApiUrl = api.BaseUrl + "/api";
                ProductServer.Serve("{}", "S-sm", seen =>
                {
                    AccWarnManager.CheckVelsalixAccount(new ResAccList { Aid = 5, AName = "sm", AToken = "tk", Plat = EPlatform.Velsalix });

                    Assert.NotEqual(0, api.Requests);
                    var info = JArray.Parse(seen[seen.IndexOf("User/SetWarnInfo") + 1])[0];
                    Assert.Equal(5L, (long)info["aid"]);
                    Assert.Equal((int)EPlatform.Velsalix, (int)info["plat"]);
                });
            }
        }

        // Deleting a Baidu account's alert also deletes its baiduOAuth record.
        [Fact]
        public void BaiduAlertDeleteTakesItsOAuthRecordAlong()
        {
            ProductServer.Serve("{}", "S-del", seen =>
            {
                AccountManager.DelWarnAcc(new WarnAlertDelReq { ls = new List<WarnAlertDelItem> { new WarnAlertDelItem { aid = 8, uid = 3, plat = EPlatform.Baidu } } });

                var sent = JObject.Parse(seen[1])["ls"].Select(i => (int)i["plat"]).ToArray();
                Assert.Equal(new[] { (int)EPlatform.Baidu, (int)EPlatform.baiduOAuth }, sent);
            });
        }
    }
}
