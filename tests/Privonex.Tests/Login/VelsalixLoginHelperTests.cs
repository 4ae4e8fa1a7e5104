using Login.Clients;
using Privonex.Loginapi.LoginVelsalix.Helper;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    public class VelsalixLoginHelperTests
    {
        private static LoopbackServer Server()
        {
            var server = new LoopbackServer((req, body) => req.QueryString["code"] == "c0de"
                ? "{\"error\":0,\"token\":\"tk1\",\"userId\":7,\"userName\":\"u\"}"
                : "{\"error\":401,\"errordesc\":\"bad code\"}");
            // The code endpoint is a static setting; its text carries the {0} slot for the code.
            LoginClientRegistry.RefreshPath = server.Url + "auth/code?code={0}&s=";
            return server;
        }

        [Fact]
        public void AuthorizationCodeIsExchangedForToken()
        {
            using (Server())
            {
                var result = LoginHelper.RequestAccessToken("c0de");
                Assert.Equal(LoginApiResultStatus.Success, result.status);
                Assert.Equal("tk1", result.body.token);
                Assert.Equal(7, result.body.userId);
            }
        }

        [Fact]
        public void RejectedCodeReachesCallerAsFailureWithPlatformCode()
        {
            using (Server())
            {
                var result = LoginHelper.RequestAccessToken("wrong");
                Assert.Equal(LoginApiResultStatus.Fail, result.status);
                Assert.Equal(401L, result.header.Failures[0].code);
                Assert.Equal("bad code", result.header.Failures[0].description);
            }
        }
    }
}
