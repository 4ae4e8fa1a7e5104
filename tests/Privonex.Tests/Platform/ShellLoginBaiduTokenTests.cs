using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.baiduapi;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Manager.Baidu;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's Baidu app token (BaiudTokenManager): a refresh asks the product server for the
    /// token (soft/appbd) and puts the key and token it answers into the Baidu API's TokenLibrary.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellLoginBaiduTokenTests
    {
        // The SDK's token cipher keys as it ships them (see MainSdkServiceTests).
        static string Encrypt(string plain, long ts)
        {
            var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes("YOUR_KEY"), IV = Encoding.ASCII.GetBytes("YOUR_KEY") };
            byte[] c = des.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(plain), 0, Encoding.UTF8.GetByteCount(plain));
            string md5;
            using (var m = MD5.Create())
                md5 = BitConverter.ToString(m.ComputeHash(Encoding.Default.GetBytes("YOUR_SECURITY_TOKEN" + ts))).Replace("-", "").ToLower();
            return "abcdef" + md5 + BitConverter.ToString(c).Replace("-", "");
        }

        [Fact]
        public void FreshToken_StoresTheKeyAndTokenTheServerIssues()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string path = null;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    path = ctx.Request.Url.AbsolutePath;
                    const long ts = 1700000000321;
                    byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new
                    {
                        head = new { ts = ts, s = 0 },
                        body = Encrypt("{\"K\":\"key-2\",\"T\":\"token-2\"}", ts)
                    }));
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                ApiConfigSet.SetHostUrl("http://127.0.0.1:" + port);
                ApiConfigSet.SetSessionId("S1", "TOKEN-1");
                TokenLibrary.BaiduTokenKey = "key-1";
                TokenLibrary.BaiduToken = "token-1";

                Assert.True(BaiudTokenManager.FreshToken());

                Assert.Equal("/soft/appbd", path, StringComparer.OrdinalIgnoreCase);
                Assert.Equal("key-2", TokenLibrary.BaiduTokenKey);
                Assert.Equal("token-2", TokenLibrary.BaiduToken);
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
