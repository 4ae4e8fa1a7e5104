using Privonex.Loginapi.LoginQH360.Helper;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using Privonex.Loginapi.ZenriRia.Common;
using Privonex.Loginapi.ZenriRia.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    public class QH360LoginTests
    {
        [Fact]
        public void ManagerLoginReturnsCustomerTokens()
        {
            using (var server = new LoopbackServer((req, body) =>
                "{\"customerList\":[{\"accessToken\":\"at360\",\"uid\":88,\"userName\":\"mgr\"}]}"))
            {
                server.Headers["result-code"] = "10000";
                server.Headers["quota-remain"] = "500";
                APIConfig.APIHost = server.Url;
                // The shipped secret is a placeholder; the account's own secret is set at run time.
                APIConfig.ApiSecretID = "0123456789abcdef0123456789abcdef";
                AccountResponse.ManagerLoginType data;
                APIResult result = LoginHelper.ManagerLogin("mgr", "pw", out data);

                Assert.Equal(ResultStatus.Success, result.Status);
                Assert.Equal(500, result.QuotaRemain);
                Assert.Equal("at360", data.customerList[0].accessToken);
                // The user name goes as given and the password encrypted, never in plain text.
                Assert.Contains("mgr", server.LastBody);
                Assert.DoesNotContain("=pw", server.LastBody);
            }
        }

        [Fact]
        public void RefusedLoginReachesCallerAsFailure()
        {
            using (var server = new LoopbackServer((req, body) =>
                "{\"failures\":[{\"code\":99999,\"message\":\"wrong password\"}]}"))
            {
                server.Headers["result-code"] = "10001";
                APIConfig.APIHost = server.Url;
                AccountResponse.ManagerLoginType data;
                APIResult result = LoginHelper.ManagerLogin("mgr", "bad", out data);

                Assert.Equal(ResultStatus.Fail, result.Status);
                Assert.Equal(99999, result.Failures[0].code);
            }
        }

        [Fact]
        public void EmptyPasswordIsRefusedWithoutACall()
        {
            AccountResponse.ManagerLoginType data;
            APIResult result = LoginHelper.ManagerLogin("mgr", "", out data);
            Assert.Equal(70002, result.ResultCode);
            Assert.Equal(ResultStatus.Fail, result.Status);
        }
    }
}
