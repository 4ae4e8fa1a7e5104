using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Privonex.toutiaoapi;
using Privonex.toutiaoapi.Api;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    public class ToutiaoApiTests
    {
        /// <summary>Answers one request on 127.0.0.1 and keeps what it received.</summary>
        private sealed class OneShotServer
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly Task<Dictionary<string, string>> served;
            public readonly string Root;

            public OneShotServer(int status, string reply)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Root = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(Root);
                listener.Start();
                served = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    var got = new Dictionary<string, string>
                    {
                        ["method"] = ctx.Request.HttpMethod,
                        ["path"] = ctx.Request.Url.AbsolutePath,
                        ["query"] = ctx.Request.Url.Query,
                        ["token"] = ctx.Request.Headers["Access-Token"],
                        ["type"] = ctx.Request.ContentType,
                        ["body"] = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                    };
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    return got;
                });
            }

            public Dictionary<string, string> Received()
            {
                bool done = served.Wait(10000);
                listener.Close();
                Assert.True(done, "no request reached the listener");
                return served.Result;
            }
        }

        private static OneShotServer Serve(string reply, int status = 200)
        {
            var server = new OneShotServer(status, reply);
            ApiConfig.apiPrefix = server.Root + "open_api/{0}";
            return server;
        }

        [Fact]
        public void AgentAdvertiserSelectSendsTheTokenAndQueryAndReadsThePage()
        {
            var server = Serve("{\"code\":0,\"message\":\"OK\",\"data\":{\"list\":[101,102],\"page_info\":{\"page\":2,\"page_size\":100,\"total_number\":102,\"total_page\":2}}}");

            var rsp = new AgentServices(new ApiHeader(9, "tok-9")).advertiser_select(new AdvertiserSelectReq { advertiser_id = 9, page = 2 });

            var got = server.Received();
            Assert.Equal("GET", got["method"]);
            Assert.Equal("/open_api/2/agent/advertiser/select/", got["path"]);
            Assert.Equal("?advertiser_id=9&page=2", got["query"]);
            Assert.Equal("tok-9", got["token"]);
            Assert.Equal(EResutStatus.Success, rsp.status);
            Assert.Equal(new List<long> { 101, 102 }, rsp.data.list);
            Assert.Equal(2, rsp.data.page_info.total_page);
        }

        [Fact]
        public void TodayReportAsksForTheDailyTotalOfTheHeaderAdvertiser()
        {
            var server = Serve("{\"code\":0,\"message\":\"OK\",\"data\":{\"list\":[{\"stat_datetime\":\"2026-12-13 00:00:00\",\"cost\":12.5,\"show\":300,\"click\":7}]}}");

            var rsp = new ReportServices(new ApiHeader(66, "tok-66")).advertiser_getToday();

            var got = server.Received();
            string today = System.DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal("GET", got["method"]);
            Assert.Equal("/open_api/2/report/advertiser/get/", got["path"]);
            Assert.Equal("tok-66", got["token"]);
            Assert.Equal("?advertiser_id=66&start_date=" + today + "&end_date=" + today
                + "&group_by=[%22STAT_GROUP_BY_FIELD_ID%22]&time_granularity=STAT_TIME_GRANULARITY_DAILY", got["query"]);
            Assert.Equal(EResutStatus.Success, rsp.status);
            Assert.Equal(12.5, rsp.data.cost);
            Assert.Equal(300, rsp.data.show);
            Assert.Equal(7, rsp.data.click);
        }

        [Fact]
        public void IntegratedReportRowReadsTheCampaignId()
        {
            var server = Serve("{\"code\":0,\"message\":\"OK\",\"data\":{\"list\":[{\"dimensions\":{\"campaign_id\":1712345678901234,\"ad_id\":5},\"metrics\":{}}]}}");

            var rsp = new ReportServices(new ApiHeader(66, "tok-66")).integrated_get(new ReportIntegratedGetReq { advertiser_id = 66, start_date = System.DateTime.Today, end_date = System.DateTime.Today });

            server.Received();
            Assert.Equal(EResutStatus.Success, rsp.status);
            Assert.Equal(1712345678901234L, rsp.data.list[0].dimensions.campaigin_id);
        }

        [Fact]
        public void DpaMetaGetReadsTheStatusName()
        {
            var server = Serve("{\"code\":0,\"message\":\"OK\",\"data\":{\"list\":[{\"status\":\"MANDATORY\",\"name\":\"title\",\"type\":\"STRING\"}]}}");

            var rsp = new ToolsServices(new ApiHeader(66, "tok-66")).dpa_meta_get(new DpaMetaGetReq { advertiser_id = 66, platform_id = 3 });

            Assert.Equal("/open_api/2/dpa/meta/get/", server.Received()["path"]);
            Assert.NotNull(rsp.data);
            Assert.Equal("MANDATORY", rsp.data.list[0].status);
        }

        [Fact]
        public void PlatformErrorCodeReachesTheCallerAsFail()
        {
            var server = Serve("{\"code\":40105,\"message\":\"access token expired\",\"request_id\":\"r2\",\"data\":{}}");

            var rsp = new AgentServices(new ApiHeader(9, "old")).advertiser_select(new AdvertiserSelectReq { advertiser_id = 9 });

            server.Received();
            Assert.Equal(EResutStatus.Fail, rsp.status);
            Assert.Equal(40105, rsp.code);
            Assert.Equal("access token expired", rsp.message);
            Assert.Null(rsp.data);
        }

        [Fact]
        public void HttpErrorStatusIsAWebFail()
        {
            var server = Serve("busy", 503);

            var rsp = new OauthServices(new ApiHeader(0, null)).access_token(new AccessTokenReq { app_id = 7, secret = "sec", auth_code = "c" });

            server.Received();
            Assert.Equal(EResutStatus.WebFail, rsp.status);
        }
    }
}
