using Newtonsoft.Json.Linq;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Properties;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    [Collection("SogouSettings")]
    public class SogouApiTests
    {
        [Fact]
        public void GetAccountInfoPostsTheHeaderAndParsesTheAccount()
        {
            using (var server = new LocalApiListener(
                "{\"status\":0,\"desc\":\"ok\",\"quota\":5,\"rquota\":4,\"data\":{\"accountInfoType\":{\"accountid\":1001,\"balance\":12.5,\"budget\":300.0}}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl + "/sogou/";
                var header = new ApiHeader(1001, "sg-user", "sg-pass");

                var result = new AccountService(header).getAccountInfo(false);

                Assert.Equal("POST", server.Method);
                Assert.Equal("/sogou/account/getAccountInfo", server.Path);
                Assert.StartsWith("application/json", server.Headers["Content-Type"]);
                var posted = JObject.Parse(server.Body);
                Assert.Equal("sg-user", (string)posted["header"]["username"]);
                Assert.Equal("sg-pass", (string)posted["header"]["password"]);
                Assert.Equal(header.Token, (string)posted["header"]["token"]);
                Assert.False(string.IsNullOrEmpty(header.Token));
                Assert.Equal("org", (string)posted["header"]["apiusertype"]);
                Assert.Equal(ResultStatus.Success, result.status);
                Assert.Equal(4L, result.rquota);
                Assert.Equal(1001L, result.body.accountid);
                Assert.Equal(12.5, result.body.balance);
            }
        }

        [Fact]
        public void FailureReplyReachesTheCaller()
        {
            using (var server = new LocalApiListener(
                "{\"status\":2,\"desc\":\"failure\",\"failures\":[{\"code\":6,\"message\":\"bad password\"}]}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                var result = new AccountService(new ApiHeader(null, "sg-user", "wrong")).getAccountInfo(false);

                Assert.Equal(ResultStatus.Fail, result.status);
                Assert.Null(result.body);
                Assert.Single(result.failures);
                Assert.Equal(6L, result.failures[0].code);
                Assert.Equal("bad password", result.failures[0].message);
            }
        }
    }
}
