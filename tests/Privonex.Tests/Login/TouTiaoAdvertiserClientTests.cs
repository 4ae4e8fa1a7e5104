using Privonex.toutiaoapi.Api;
using TouTiaoAdvertisers;
using Xunit;
using Header = Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiHeader;

namespace Privonex.Tests.Login
{
    /// <summary>The TouTiao agent's advertiser query: the agent's list, then the public details of its ids.</summary>
    public class TouTiaoAdvertiserClientTests
    {
        private static AdvertiserItem Agent(ETouTiao.Advertiser.Role role) =>
            new AdvertiserItem { advertiser_id = 77, advertiser_role = role };

        [Fact]
        public void AgentAdvertisersAreResolvedToPublicInfo()
        {
            string token = null;
            using (var server = new LoopbackServer((req, body) =>
            {
                token = req.Headers["Access-Token"];
                return req.Url.AbsolutePath.EndsWith("hidden6624")
                    ? "{\"code\":0,\"data\":{\"list\":[{\"advertiser_id\":5,\"advertiser_name\":\"a\"},{\"advertiser_id\":6}]}}"
                    : "{\"code\":0,\"data\":[{\"id\":5,\"name\":\"five\"},{\"id\":6,\"name\":\"six\"}]}";
            }))
            {
                TouTiao.Config.ClientCredentials.ReportEndpoint = server.Url + "{0}";
                var client = new TouTiaoAdvertiserClient(new Header(77, "tt-at"));
                var infos = client.GetMajordomoPublicInfos(Agent(ETouTiao.Advertiser.Role.Agent));

                Assert.Equal(new[] { "five", "six" }, infos.ConvertAll(i => i.name));
                Assert.Equal("tt-at", token);
            }
        }

        [Fact]
        public void RefusedListGivesNullAndOtherRolesSendNothing()
        {
            int calls = 0;
            using (var server = new LoopbackServer((req, body) => { calls++; return "{\"code\":40100,\"message\":\"no\"}"; }))
            {
                TouTiao.Config.ClientCredentials.ReportEndpoint = server.Url + "{0}";
                var client = new TouTiaoAdvertiserClient(new Header(77, "tt-at"));
                Assert.Null(client.GetMajordomoPublicInfos(Agent(ETouTiao.Advertiser.Role.Agent)));
                Assert.Null(client.GetAdvertiserPublicInfos(Agent(ETouTiao.Advertiser.Role.Agent)));
                Assert.Equal(1, calls);
            }
        }
    }
}
