using Newtonsoft.Json.Linq;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Api;
using Privonex.shenmaapi.Properties;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    [Collection("ShenmaSettings")]
    public class ShenmaApiTests
    {
        [Fact]
        public void GetAccountInfoPostsTokenAndTargetAndParsesTheAccount()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"desc\":\"success\",\"status\":0,\"quota\":2,\"leftQuota\":998},\"body\":{\"accountInfoType\":{\"userId\":77,\"userName\":\"sm-acc\",\"balance\":88.5,\"budget\":100.0,\"budgetType\":1}}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl + "/api";

                var result = new AccountService(new ApiHeader(77, "sm-token", "sm-app", "sm-acc")).getAccountInfo(false);

                Assert.Equal("POST", server.Method);
                Assert.Equal("/api/account/getAccountInfo", server.Path);
                var posted = JObject.Parse(server.Body);
                Assert.Equal("sm-token", (string)posted["header"]["token"]);
                Assert.Equal("sm-app", (string)posted["header"]["username"]);
                Assert.Equal("sm-acc", (string)posted["header"]["target"]);
                Assert.Equal("baseInfo", (string)posted["body"]["requestData"][0]);
                Assert.Equal(ResultStatus.Success, result.status);
                Assert.Equal(998, result.header.leftQuota);
                Assert.Equal(77L, result.body.accountInfoType.userId);
                Assert.Equal(88.5, result.body.accountInfoType.balance);
            }
        }

        [Fact]
        public void FailureHeaderReachesTheCaller()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"desc\":\"failure\",\"status\":2,\"failures\":[{\"code\":8102,\"message\":\"token error\"}]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                var result = new AccountService(new ApiHeader(null, "bad", "sm-app")).getAccountInfo(false);

                Assert.Equal(ResultStatus.Fail, result.status);
                Assert.Null(result.body);
                Assert.Equal(8102L, result.header.Failures[0].code);
                Assert.Equal("token error", result.header.Failures[0].message);
            }
        }
    }
}
