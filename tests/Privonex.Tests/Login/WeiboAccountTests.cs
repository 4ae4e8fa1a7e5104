using Privonex.Loginapi.LoginWeibo.WeiboApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Xunit;

namespace Privonex.Tests.Login
{
    /// <summary>The Weibo account query behind the Weibo login (address from its setting) against a local listener.</summary>
    public class WeiboAccountTests
    {
        [Fact]
        public void AccountIsReadWithTheAccessToken()
        {
            using (var server = new LoopbackServer((req, body) => "{\"code\":0,\"message\":\"ok\",\"data\":{\"id\":5,\"name\":\"wb-acc\"}}"))
            {
                ED.WeiboApi.Url.AccountsGetUrl = server.Url + "v3/accounts";
                Return<Account.Data> ret = Account.Get("tok1", new Account.Model { advertiser_id = 5 });

                Assert.Equal(EStatus.Success, ret.Status);
                Assert.Equal("wb-acc", ret.Data.name);
                Assert.StartsWith("/v3/accounts", server.LastPath);
            }
        }

        [Fact]
        public void RejectedTokenReachesCallerAsAuthFailure()
        {
            using (var server = new LoopbackServer((req, body) => "{\"code\":10000,\"message\":\"token invalid\"}"))
            {
                ED.WeiboApi.Url.AccountsGetUrl = server.Url + "v3/accounts";
                Return<Account.Data> ret = Account.Get("expired", new Account.Model { advertiser_id = 5 });

                Assert.Equal(EStatus.AuthFail, ret.Status);
                Assert.Null(ret.Data);
            }
        }
    }
}
