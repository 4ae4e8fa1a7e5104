using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.Common;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// 013's access gate (AppGlobal.UpdateUserRight over APIService and the MainSDK user service)
    /// against a local listener standing in for the product server, reached through the SDK's
    /// host setting. Shares the SDK's static settings, so it runs in their collection.
    /// </summary>
    [Collection("MainSdk settings")]
    public class CompeteAccessTests
    {
        // The SDK's token cipher keys as it ships them.
        const string SecurityToken = "YOUR_SECURITY_TOKEN";
        const string Key = "YOUR_KEY";

        static string Md5(string s)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(s))).Replace("-", "").ToLower();
        }

        static string Encrypt(string plain, long ts)
        {
            var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes(Key), IV = Encoding.ASCII.GetBytes(Key) };
            byte[] p = Encoding.UTF8.GetBytes(plain);
            byte[] c = des.CreateEncryptor().TransformFinalBlock(p, 0, p.Length);
            return "abcdef" + Md5(SecurityToken + ts) + BitConverter.ToString(c).Replace("-", "");
        }

        [Fact]
        public void UpdateUserRight_LetsAPaidVipIn_ButAnExpiredNonVipIsNeitherVipNorInTime()
        {
            const long ts = 1700000004000;
            DateTime today = DateTime.Today;
            object pers = null;
            int calls = 0;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    string body = ctx.Request.Url.AbsolutePath == "/User/GetPers"
                        ? Encrypt(JsonConvert.SerializeObject(new[] { pers }), ts) : null;
                    Interlocked.Increment(ref calls);
                    byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0, des = "" }, body = body }));
                    ctx.Response.ContentLength64 = b.Length;
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                ApiConfigSet.SetHostUrl(url);
                ApiConfigSet.SetSessionId("S1", "T1");

                // PType.VIP is 2, Custom 1.
                pers = new { Type = 2, CDate = today, BDate = today.AddDays(-10), EDate = today.AddDays(30), Details = "{\"maxansyskcount\":5}" };
                Assert.True(AppGlobal.UpdateUserRight());
                Assert.Equal(2, calls);
                Assert.True(AppGlobal.IsVip);
                Assert.False(AppGlobal.IsExpried);
                Assert.Equal(31, AppGlobal.DaysLeft);
                Assert.Equal(5, AppGlobal.ToolCompeteDetails.maxansyskcount);

                pers = new { Type = 1, CDate = today, BDate = today.AddDays(-40), EDate = today.AddDays(-3), Details = "{}" };
                Assert.True(AppGlobal.UpdateUserRight());
                Assert.False(AppGlobal.IsVip);
                Assert.True(AppGlobal.IsExpried);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
