using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.baiduapi.Properties;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    public class BaiduApiTests
    {
        [Fact]
        public void GetKRByQueryPostsHeaderAndSeedAndParsesTheKeywords()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"desc\":\"success\",\"status\":0,\"quota\":2,\"rquota\":100},\"body\":{\"data\":[{\"word\":\"鲜花速递\",\"showReasons\":[\"热搜\"],\"PV\":1200,\"pcPV\":200,\"mobilePV\":1000,\"recBid\":1.5,\"competition\":64}]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl + "/json/sms/service";
                var request = new getKRByQueryRequestInfo
                {
                    query = "鲜花",
                    seedFilter = new SeedFilter { maxNum = 100, negativeWords = new[] { "免费" } }
                };

                var result = new KRService(new ApiHeader(9, "bd-user", "bd-pass", "bd-token", "bd-client")).getKRByQuery(request);

                Assert.Equal("POST", server.Method);
                Assert.Equal("/json/sms/service/KRService/getKRByQuery", server.Path);
                var posted = JObject.Parse(server.Body);
                Assert.Equal("bd-user", (string)posted["header"]["username"]);
                Assert.Equal("bd-pass", (string)posted["header"]["password"]);
                Assert.Equal("bd-token", (string)posted["header"]["token"]);
                Assert.Equal("bd-client", (string)posted["header"]["target"]);
                Assert.Equal("鲜花", (string)posted["body"]["query"]);
                Assert.Equal(100, (int)posted["body"]["seedFilter"]["maxNum"]);
                Assert.Equal(ResultStatus.Success, result.status);
                KRResult word = result.body.data[0];
                Assert.Equal("鲜花速递", word.word);
                Assert.Equal(1000L, word.mobilePV);
                Assert.Equal(64, word.competition);
            }
        }

        [Fact]
        public void FailureReplyReachesTheCaller()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"desc\":\"failure\",\"status\":2,\"failures\":[{\"code\":8201,\"message\":\"wrong password\",\"position\":\"header\"}]},\"body\":{\"data\":[]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                var result = new AccountService(new ApiHeader(9, "bd-user", "wrong", "bd-token", null)).getAccountInfo(false);

                Assert.Equal(ResultStatus.Fail, result.status);
                Assert.Equal(8201L, result.header.failures[0].code);
                Assert.Equal("wrong password", result.header.failures[0].message);
                Assert.Empty(result.body.data);
            }
        }

        [Fact]
        public void RejectedTokenIsRefreshedAndTheRequestSentAgain()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"desc\":\"failure\",\"status\":2,\"failures\":[{\"code\":8408,\"message\":\"token expired\"}]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;
                var seen = new List<string>();
                System.Func<string, bool, bool> refresh = (msg, timeout) =>
                {
                    seen.Add(msg + "|" + timeout);
                    TokenLibrary.BaiduToken = "fresh-token";
                    return seen.Count == 1;
                };
                APICallBackEvent.FreshAccessTokenDelegate += refresh;
                try
                {
                    var result = new CampaignService(new ApiHeader(9, "bd-user", "bd-pass", "old-token", null))
                        .getCampaign(null, ECampaignField.campaignId);

                    Assert.Equal(new[] { "token expired|True" }, seen);
                    Assert.Equal(2, server.Requests);
                    Assert.Equal("fresh-token", (string)JObject.Parse(server.Body)["header"]["token"]);
                    Assert.Equal(ResultStatus.Fail, result.status);
                }
                finally
                {
                    APICallBackEvent.FreshAccessTokenDelegate -= refresh;
                }
            }
        }
    }
}
