using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The home modules' account refresh asks the product server for the platform details of the
    /// listed accounts (ServiceManager.GetBaidu over AccService.GetInfosBaidu); a local listener
    /// answers for the server.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellHomeDataTests
    {
        // The token cipher's keys as the SDK ships them (V2/Utils/MyLogger.cs).
        const string SecurityToken = "YOUR_SECURITY_TOKEN";
        const string Key = "YOUR_KEY";

        static string Md5(string s)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(s))).Replace("-", "").ToLower();
        }

        static ICryptoTransform Des(bool enc)
        {
            var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes(Key), IV = Encoding.ASCII.GetBytes(Key) };
            return enc ? des.CreateEncryptor() : des.CreateDecryptor();
        }

        static string Encrypt(string plain, long ts)
        {
            byte[] b = Encoding.UTF8.GetBytes(plain);
            return "abcdef" + Md5(SecurityToken + ts) + BitConverter.ToString(Des(true).TransformFinalBlock(b, 0, b.Length)).Replace("-", "");
        }

        static string Decrypt(string text, long ts)
        {
            string hex = text.Substring(6 + Md5(SecurityToken + ts).Length);
            byte[] c = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return Encoding.UTF8.GetString(Des(false).TransformFinalBlock(c, 0, c.Length));
        }

        /// <summary>Serves the reply body (encrypted) on 127.0.0.1 to each request, records path and sent JSON, runs act.</summary>
        static void Serve(string replyJson, Action<List<string>> act)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var seen = new List<string>();
            const long ts = 1700000002000;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    seen.Add(ctx.Request.Url.AbsolutePath.TrimStart('/'));
                    seen.Add(Decrypt(body.Substring("hidden494".Length), long.Parse(ctx.Request.Headers["p3"])));
                    byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0 }, body = Encrypt(replyJson, ts) }));
                    ctx.Response.ContentLength64 = b.Length;
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                ApiConfigSet.SetHostUrl("http://127.0.0.1:" + port);
                ApiConfigSet.SetSessionId("home-data", "TOKEN-H");
                act(seen);
            }
            finally
            {
                listener.Close();
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        [Fact]
        public void GetBaidu_SendsTheAccountIds_AndReturnsTheirInfo()
        {
            Serve("[{\"uid\":7,\"un\":\"bd-a\"},{\"uid\":9,\"un\":\"bd-b\"}]", seen =>
            {
                List<AccInfoBD> res;
                string msg;
                Assert.True(ServiceManager.GetBaidu(new List<long> { 7, 9 }, out res, out msg));

                Assert.Equal(URL.GetInfosBaidu, seen[0]);
                Assert.Equal(new long[] { 7, 9 }, JsonConvert.DeserializeObject<GetInfosBaidu>(seen[1]).accids.ToArray());
                Assert.Equal(new[] { "bd-a", "bd-b" }, res.Select(a => a.un).ToArray());
            });
        }

        [Fact]
        public void TotalReport_DerivesCpcAndCtrFromTheServerTotals()
        {
            Serve("{\"click\":200,\"impression\":8000,\"cost\":150.5}", seen =>
            {
                var total = DataRefreshFactory.Plugins.Refresh_TotalReport(null);

                Assert.Equal("User/HistoryReport", seen[0]);
                Assert.Equal("150.50", total.Cost);
                Assert.Equal("0.75", total.Cpc);
                Assert.Equal("2.5%", total.Ctr);
            });
        }
    }
}
