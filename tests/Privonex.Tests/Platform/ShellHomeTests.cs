using System.Linq;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.MainSDK.V2;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The home page's account module refresh (DataRefreshFactory.Modules.Refresh_Account, which
    /// DataSourceManager.Modules.Account calls). The refresh throttle (DataSourceList.ToRefresh)
    /// sits on the WPF main window, which Mono can't load; it is built, not run.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellHomeTests
    {
        [Fact]
        public void AccountRefresh_KeepsWhitelistedAccounts_AndFillsBalanceAndStatusFromTheirPlatform()
        {
            // One reply serves both calls: the used-account list (Plat/Accid/AccName/ParName) and the Baidu infos (uid/ba/us).
            var reply = JsonConvert.SerializeObject(new object[]
            {
                new { Plat = EPlatform.Baidu, Accid = 7, AccName = "bd-a", ParName = "svc", uid = 7, ba = 12.5, us = 2 },
                new { Plat = EPlatform.Tencent, Accid = 9, AccName = "tx-b", ParName = "svc", uid = 9, ba = 3.0, us = 2 },
            });
            ProductServer.Serve(reply, "home", seen =>
            {
                var items = DataRefreshFactory.Modules.Refresh_Account(null);

                Assert.Equal(new[] { "User/RecordGetAccount", URL.GetInfosBaidu }, new[] { seen[0], seen[2] });
                var item = Assert.Single(items);
                Assert.Equal(7, item.AccID);
                Assert.Equal("12.5", item.Balance);
                Assert.Equal("有效", item.Status);
                Assert.Equal(new long[] { 7 }, RuntimeManager.CurrrentAccountList.Select(a => a.Aid).ToArray());
            });
        }
    }
}
