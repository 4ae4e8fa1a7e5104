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

        [Fact]
        public void GetBaidu_SendsTheAccountIds_AndReturnsTheirInfo()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string path = null, sent = null;
            const long ts = 1700000002000;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    path = ctx.Request.Url.AbsolutePath;
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    sent = Decrypt(body.Substring("hidden494".Length), long.Parse(ctx.Request.Headers["p3"]));
                    string reply = JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0 }, body = Encrypt("[{\"uid\":7,\"un\":\"bd-a\"},{\"uid\":9,\"un\":\"bd-b\"}]", ts) });
                    byte[] b = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentLength64 = b.Length;
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                ApiConfigSet.SetHostUrl("http://127.0.0.1:" + port);
                ApiConfigSet.SetSessionId("home-data", "TOKEN-H");

                List<AccInfoBD> res;
                string msg;
                Assert.True(ServiceManager.GetBaidu(new List<long> { 7, 9 }, out res, out msg));

                Assert.Equal(URL.GetInfosBaidu, path.TrimStart('/'));
                Assert.Equal(new long[] { 7, 9 }, JsonConvert.DeserializeObject<GetInfosBaidu>(sent).accids.ToArray());
                Assert.Equal(new[] { "bd-a", "bd-b" }, res.Select(a => a.un).ToArray());
            }
            finally
            {
                listener.Close();
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }
    }
}
