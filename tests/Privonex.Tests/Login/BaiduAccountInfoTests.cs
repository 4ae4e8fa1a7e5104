using System;
using App.LoginClient.Account;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    /// <summary>The Baidu account check behind the Baidu login window, against a local listener.</summary>
    [Collection("Baidu server time")]
    public class BaiduAccountInfoTests
    {
        private static LoopbackServer Server(string reply)
        {
            long now = DateTimeHelper.GetGTM8TimeUnix();
            var server = new LoopbackServer((req, body) => req.Url.AbsolutePath.EndsWith("/time") ? now.ToString() : reply);
            ApiConfig.ApiServerTimeUrl = server.Url + "time";
            ApiConfig.ApiRequestUrl = server.Url + "{0}/{1}";
            return server;
        }

        // The sign's RSA public key is a hidden string here, so no sign can be made: the client is
        // refused before any account request, and the sign key never goes out as the token.
        [Fact]
        public void AccountCheckIsRefusedWhenTheSignCannotBeMade()
        {
            using (var server = Server("{\"header\":{\"status\":0,\"desc\":\"success\"},\"body\":{\"data\":[{\"userId\":31415,\"balance\":9.5}]}}"))
            {
                var ex = Assert.Throws<Exception>(() => new AccountInfoClient("bd_user", "pw", "signkey"));

                Assert.Equal("密钥为空", ex.Message);
                Assert.DoesNotContain("bd_user", server.LastBody ?? "");
                Assert.DoesNotContain("signkey", server.LastBody ?? "");
            }
        }
    }
}
