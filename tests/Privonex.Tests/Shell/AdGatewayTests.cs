using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AdRequestHelpers;
using Privonex.AdSDK;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Controls.TrayControls;
using Privonex.AdSDK.MyEnum;
using Privonex.AdSDK.Tool;
using Privonex.MainSDK.V2.Common;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// 002's ad service gateway and tray-ad task against a local ad service (HttpListener on
    /// 127.0.0.1; the SDK's AdApiUrl setting points at it), and the ad link signed with the
    /// MainSDK session.
    /// </summary>
    [Collection("MainSdk settings")]
    public class AdGatewayTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> requests = new List<string>();
        private readonly string oldUrl = AdConfig.ApiUrl;

        public AdGatewayTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/ad/";
            listener.Prefixes.Add(url);
            listener.Start();
            AdConfig.ApiUrl = url;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (listener.IsListening)
                {
                    var ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string route = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                    route = route.Substring(route.LastIndexOf('/') + 1);
                    lock (requests) requests.Add(route + " " + body);
                    string reply = "{\"status\":0,\"data\":null}";
                    if (route == "conf") reply = "{\"status\":0,\"data\":{\"displayad\":true,\"expansion\":\"x1\",\"display\":7}}";
                    if (route == "get") reply = "{\"status\":0,\"data\":[{\"id\":31,\"adtype\":3,\"clickurl\":\"http://127.0.0.1/c\",\"desc\":\"tray ad\",\"trayad\":{\"iconurl\":\"AAAB\",\"menu\":true}}]}";
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            AdConfig.ApiUrl = oldUrl;
            listener.Close();
        }

        private string Request(string route)
        {
            lock (requests) return requests.Find(r => r.StartsWith(route + " "));
        }

        [Fact]
        public void FetchAds_ThenClick_ReportsClickOfThatFetch()
        {
            var ads = AdServiceGateway.FetchAds(7, EAdType.Image, "x1", 90, 300);
            Assert.Equal(EResultStatus.Success, ads.status);
            var ad = ads.data[0];
            Assert.Equal(31, ad.id);
            Assert.False(string.IsNullOrEmpty(ad.adrid));

            var click = AdServiceGateway.SendAdClick(ad.adrid, ad.id, 7, ad.adtype, ad.creativeId, ad.clickurl, "d");

            Assert.Equal(EResultStatus.Success, click.status);
            string sent = Request("click");
            Assert.Contains("\"adrid\":\"" + ad.adrid + "\"", sent);
            Assert.Contains("\"stype\":2", sent);
        }

        [Fact]
        public void Initialize_IdentityTravelsWithTheAdRequest_ChannelKept()
        {
            AdConfig.ChannelId = "ch-3";
            AdConfig.Initialize(5, 77, "pc-key", "os-key", "3.1.0", false);

            AdServiceGateway.FetchAds(7, EAdType.Image, "x1", 90, 300);

            string sent = Request("get");
            Assert.Contains("\"uid\":\"77\"", sent);
            Assert.Contains("\"cid\":\"ch-3\"", sent);
            Assert.Contains("\"osid\":\"os-key\"", sent);
            Assert.Contains("\"version\":\"3.1.0\"", sent);
        }

        [Fact]
        public void Initialize_AdLinkIsSignedWithTheMachineKey()
        {
            AdConfig.Initialize(5, 77, "pc-key", "os-key", "3.1.0", false);
            ApiConfigSet.SetSessionId("S-AD", "T-AD");
            AdConfig.HasNoUserOrder = false;
            try
            {
                string url = ClickUrlHelper.RransferUrl("http://sina.cn/ad");

                string vid;
                using (var md5 = MD5.Create())
                    vid = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes("T-ADS-ADpc-key"))).Replace("-", "").ToLower();
                Assert.StartsWith("http://sina.cn/?vid=" + vid + "&ts=", url);
                Assert.EndsWith("&gotourl=http%3A%2F%2Fsina.cn%2Fad", url);
            }
            finally
            {
                AdConfig.HasNoUserOrder = true;
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        [Fact]
        public void RransferUrl_OtherHostNamingAListedDomain_LinkUnchanged()
        {
            AdConfig.Initialize(5, 77, "pc-key", "os-key", "3.1.0", false);
            ApiConfigSet.SetSessionId("S-AD", "T-AD");
            AdConfig.HasNoUserOrder = false;
            try
            {
                Assert.Equal("http://example.com/go?from=sina.cn", ClickUrlHelper.RransferUrl("http://example.com/go?from=sina.cn"));
            }
            finally
            {
                AdConfig.HasNoUserOrder = true;
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        [Fact]
        public void FetchAdConfig_ServiceDown_ReturnsFailure()
        {
            listener.Stop();
            Assert.Equal(EResultStatus.Failure, AdServiceGateway.FetchAdConfig(7).status);
        }

        [Fact]
        public void TrayTask_PutsFetchedAdIntoItsTray()
        {
            var task = new TrayTask("tray-test", 7);
            task.Start(100);
            try
            {
                for (int i = 0; i < 100 && !TrayManager.Items.ContainsKey("tray-test"); i++) Thread.Sleep(50);
            }
            finally
            {
                task.Stop();
            }

            Assert.True(TrayManager.Items.ContainsKey("tray-test"));
            var data = TrayManager.Items["tray-test"];
            Assert.Equal("tray ad", data.Desc);
            Assert.Equal("http://127.0.0.1/c", data.ClickUrl);
            Assert.Equal("AAAB", data.IconUrl);
            Assert.True(data.Menu);
            Assert.Contains("\"expansion\":\"x1\"", Request("get"));
        }
    }
}
