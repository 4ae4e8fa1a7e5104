using System.Collections.Generic;
using Jw.Common;
using Jw.Login.V3;
using Login.BaiduSession;
using Login.Kuaishou;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Tests.Login;
using Login.SogouSession;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's per-account token caches (Kuaishou, Baidu, Sogou): a cached token is reused
    /// without asking the product server; a missing or rejected one is renewed from a local
    /// listener standing in for it (and, for Baidu and Sogou, for the platform's account API).
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellTokenCacheTests : System.IDisposable
    {
        readonly MUserCache user = RuntimeManager.CurrrentUser;
        readonly List<ResAccList> accounts = RuntimeManager.CurrrentAccountList;

        public void Dispose()
        {
            RuntimeManager.CurrrentUser = user;
            RuntimeManager.CurrrentAccountList = accounts;
        }

        static ResAccList Account(long aid, EPlatform plat)
        {
            RuntimeManager.CurrrentUser = new MUserCache { Uid = 12 };
            var acc = new ResAccList { Aid = aid, Plat = plat, AName = "acc" + aid, LName = "old", LPwd = "old-pwd" };
            RuntimeManager.CurrrentAccountList = new List<ResAccList> { acc };
            return acc;
        }

        /// <summary>The platform's account API: accepts only the password pwd-new (8201 otherwise).</summary>
        static LoopbackServer PlatformApi(string ok, string rejected) =>
            new LoopbackServer((req, body) => body.Contains("pwd-new") ? ok : rejected);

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

        [Fact]
        public void Baidu_CheckedLogonReused_RejectedOneRenewedFromTheProductServer()
        {
            var settings = Privonex.baiduapi.Properties.Settings.Default;
            string apiUrl = settings.ApiUrl;
            using (var api = PlatformApi("{\"header\":{\"status\":0},\"body\":{\"data\":[{\"userId\":880001}]}}",
                "{\"header\":{\"status\":2,\"failures\":[{\"code\":8201,\"message\":\"wrong password\"}]}}"))
            {
                settings.ApiUrl = api.Url;
                try
                {
                    ProductServer.Serve("{\"uid\":880001,\"ln\":\"bd-new\",\"pwd\":\"pwd-new\"}", "S-bd", seen =>
                    {
                        var acc = Account(880001, EPlatform.Baidu);
                        BaiduLoginCache.StoreLogon(acc.Aid, new ResLogonBaidu { uid = acc.Aid, ln = "bd-old", pwd = "pwd-old" });
                        Assert.Equal(ELoginStatus.IsEffective, BaiduLoginCache.AuthenticateAccount(acc));
                        Assert.Equal("Acc/GetLogonBaidu", seen[0]);
                        Assert.Equal("pwd-new", acc.LPwd);

                        seen.Clear();
                        Assert.Equal(ELoginStatus.IsEffective, BaiduLoginCache.AuthenticateAccount(acc));
                        Assert.Empty(seen);
                        Assert.Contains("AccountService/getAccountInfo", api.LastPath);
                    });
                }
                finally { settings.ApiUrl = apiUrl; }
            }
        }

        [Fact]
        public void Sogou_CheckedLogonReused_RejectedOneRenewedFromTheProductServer()
        {
            var settings = Privonex.sogouapi.Properties.Settings.Default;
            string apiUrl = settings.ApiUrl;
            using (var api = PlatformApi("{\"status\":0,\"data\":{\"accountInfoType\":{\"accountid\":660001}}}",
                "{\"status\":2,\"failures\":[{\"code\":8202,\"message\":\"wrong password\"}]}"))
            {
                settings.ApiUrl = api.Url;
                try
                {
                    ProductServer.Serve("{\"uid\":660001,\"ln\":\"sg-new\",\"pwd\":\"pwd-new\"}", "S-sg", seen =>
                    {
                        var acc = Account(660001, EPlatform.Sogou);
                        SogouLoginCache.StoreLogon(acc.Aid, new ResLogonSogou { uid = acc.Aid, ln = "sg-old", pwd = "pwd-old" });
                        Assert.Equal(ELoginStatus.Success, SogouLoginCache.LoginSogou(acc));
                        Assert.Equal("Acc/GetLogonSogou", seen[0]);
                        Assert.Equal("sg-new", acc.LName);

                        seen.Clear();
                        Assert.Equal(ELoginStatus.Success, SogouLoginCache.LoginSogou(acc));
                        Assert.Empty(seen);
                        Assert.Contains("getAccountInfo", api.LastPath);
                    });
                }
                finally { settings.ApiUrl = apiUrl; }
            }
        }
    }
}
