using System.Collections.Generic;
using Jw.Common;
using Jw.Login.V3;
using Login.Kuaishou;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's per-account token caches (Kuaishou, Baidu, Sogou): a cached token is reused
    /// without a request; a missing or rejected one is renewed from a local listener standing in
    /// for the product server.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellTokenCacheTests
    {
        static ResAccList Account(long aid, EPlatform plat)
        {
            var acc = new ResAccList { Aid = aid, Plat = plat, AName = "acc" + aid, LName = "old", LPwd = "old-pwd" };
            RuntimeManager.CurrrentAccountList = new List<ResAccList> { acc };
            return acc;
        }

        [Fact]
        public void Kuaishou_CachedTokenReused_FailedOneRenewedFromTheProductServer()
        {
            ProductServer.Serve("{\"aid\":770001,\"at\":\"ks-new\"}", "S-ks", seen =>
            {
                var cached = Account(770002, EPlatform.Kuaishou);
                KuaishouLoginCache.StoreToken(cached.Aid, "ks-cached");
                Assert.Equal(ELoginStatus.Success, KuaishouLoginCache.LoginKuaishou(cached));
                Assert.Empty(seen);

                var acc = Account(770001, EPlatform.Kuaishou);
                KuaishouLoginCache.StoreToken(acc.Aid, null);
                Assert.Equal(ELoginStatus.Success, KuaishouLoginCache.LoginKuaishou(acc));
                Assert.Equal("Acc/GetTokenKuaiShou", seen[0]);
                Assert.Contains("770001", seen[1]);
                Assert.Equal("ks-new", acc.AToken);
                Assert.True(KuaishouLoginCache.TryGetCachedToken(acc.Aid, out string token) == true && token == "ks-new");
            });
        }
    }
}
