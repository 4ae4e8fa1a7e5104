using System.Collections.Generic;
using System.Linq;
using Jw.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Privonex.ExtensionKeyword.Account;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Tests.Platform;
using Xunit;

namespace Privonex.Tests.Keyword
{
    /// <summary>
    /// 017's Sogou accounts: the product server's account list (a local listener) as
    /// AppGlobal.SyncFreshAllPlatAccountList asks for it, then the account's plans through the
    /// 360 API (a local listener), the platform APIServiceV2.GetAccList moves Sogou accounts to.
    /// </summary>
    [Collection("MainSdk settings")]
    public class SogouAccountPlanTests
    {
        [Fact]
        public void SogouAccount_ListsItsPlansThroughThe360Api()
        {
            var accounts = JsonConvert.SerializeObject(new[] { new { Aid = 4701, AName = "sg", Plat = (int)EPlatform.Sogou, AToken = "tok-sg" } });
            string host = Privonex.zenriria.Common.APIConfig.APIHost;
            List<MPlan> plans = null;
            ProductServer.Serve(accounts, "S-kwacc", seen =>
            {
                // AppGlobal.SyncFreshAllPlatAccountList's platforms (its list rebuild needs the WPF dispatcher).
                var res = APIServiceV2.GetAccList(new List<EPlatform>() { EPlatform.Bid, EPlatform.Baidu, EPlatform.So, EPlatform.Velsalix, EPlatform.S360 }, EProduct.ExtendKeyword);

                Assert.Equal(ResutStatus.Success, res.status);
                var asked = JObject.Parse(seen[1])["Plats"].Select(p => (int)p).ToArray();
                Assert.Contains((int)EPlatform.Sogou, asked);
                Assert.Contains((int)EPlatform.QH360, asked);

                var api = ShellReportTests.Serve(root => new[]
                {
                    "{\"campaignIdList\":[11,12]}",
                    "{\"campaignList\":[{\"id\":11,\"name\":\"plan-a\"},{\"id\":12,\"name\":\"plan-b\"}]}",
                }, root =>
                {
                    Privonex.zenriria.Common.APIConfig.APIHost = root;
                    plans = AccountInfoHelper.GetPlans(new MAccount(res.body[0]));
                    Privonex.zenriria.Common.APIConfig.APIHost = host;
                });

                Assert.Contains("getCampaignIdList", api[0]);
                Assert.Contains("getInfoByIdList", api[1]);
            });

            Assert.Equal(new[] { "plan-a", "plan-b" }, plans.Select(p => p.PlanName).ToArray());
            Assert.All(plans, p => Assert.Equal(4701, p.AccountId));
        }
    }
}
