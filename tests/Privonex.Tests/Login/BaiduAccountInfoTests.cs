using App.LoginClient.Account;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    /// <summary>The Baidu account check behind the Baidu login window, against a local listener.</summary>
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

        [Fact]
        public void AccountAndPasswordReadTheAccountId()
        {
            using (var server = Server("{\"header\":{\"status\":0,\"desc\":\"success\"},\"body\":{\"data\":[{\"userId\":31415,\"balance\":9.5}]}}"))
            {
                var result = new AccountInfoClient("bd_user", "pw", "signkey").GetAccountInfo();

                Assert.Equal(LoginApiResultStatus.Success, result.status);
                Assert.Equal(31415, result.GetData().userId);
                Assert.Contains("\"username\":\"bd_user\"", server.LastBody);
                Assert.Contains("\"accountFields\":[", server.LastBody);
            }
        }

        [Fact]
        public void WrongPasswordReachesCallerAsFailureWithCode()
        {
            using (Server("{\"header\":{\"status\":2,\"desc\":\"failure\",\"failures\":[{\"code\":8206,\"message\":\"password wrong\"}]}}"))
            {
                var result = new AccountInfoClient("bd_user", "bad", "signkey").GetAccountInfo();

                Assert.NotEqual(LoginApiResultStatus.Success, result.status);
                Assert.Equal(8206, result.header.failures[0].code);
            }
        }
    }
}
