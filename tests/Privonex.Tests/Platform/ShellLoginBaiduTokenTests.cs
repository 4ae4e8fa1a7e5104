using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AccountLogin;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.baiduapi;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager.Baidu;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's Baidu tokens against a local listener standing in for the product server and
    /// the Baidu API: the app token (BaiudTokenManager) and the per-account token cache
    /// (AccountLogin.AccountLoginCache).
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellLoginBaiduTokenTests
    {
        int requests;

        /// <summary>The product server's reply: body encrypted with the SDK's shipped token cipher keys.</summary>
        static string ProductReply(string plain)
        {
            const long ts = 1700000000321;
            var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes("YOUR_KEY"), IV = Encoding.ASCII.GetBytes("YOUR_KEY") };
            byte[] c = des.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(plain), 0, Encoding.UTF8.GetByteCount(plain));
            string md5;
            using (var m = MD5.Create())
                md5 = BitConverter.ToString(m.ComputeHash(Encoding.Default.GetBytes("YOUR_SECURITY_TOKEN" + ts))).Replace("-", "").ToLower();
            return JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0 }, body = "abcdef" + md5 + BitConverter.ToString(c).Replace("-", "") });
        }

        /// <summary>Answers reply(path) on 127.0.0.1, counting requests, and points the product SDK and the Baidu API at it.</summary>
        HttpListener Serve(Func<string, string> reply)
        {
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
                    Interlocked.Increment(ref requests);
                    new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] b = Encoding.UTF8.GetBytes(reply(ctx.Request.Url.AbsolutePath.ToLower()));
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            ApiConfigSet.SetHostUrl(url);
            ApiConfigSet.SetSessionId("S1", "TOKEN-1");
            Privonex.baiduapi.Properties.Settings.Default.ApiUrl = url + "/bd";
            return listener;
        }

        static void Reset(HttpListener listener)
        {
            listener.Close();
            ApiConfigSet.SetHostUrl();
            ApiConfigSet.SetSessionId(string.Empty);
        }

        [Fact]
        public void AppToken_FreshToken_StoresTheKeyAndTokenTheServerIssues()
        {
            string path = null;
            var listener = Serve(p => { path = p; return ProductReply("{\"K\":\"key-2\",\"T\":\"token-2\"}"); });
            try
            {
                TokenLibrary.BaiduTokenKey = "key-1";
                TokenLibrary.BaiduToken = "token-1";

                Assert.True(BaiudTokenManager.FreshToken());

                Assert.Equal("/soft/appbd", path);
                Assert.Equal("key-2", TokenLibrary.BaiduTokenKey);
                Assert.Equal("token-2", TokenLibrary.BaiduToken);
            }
            finally { Reset(listener); }
        }

        [Fact]
        public void AccountToken_RejectedIsRenewedByGroupLogon_ThenTheCheckedTokenIsReused()
        {
            // The Baidu API rejects the stored log-on (8201); the product server's group log-on
            // returns the account's current log-on name and password.
            var listener = Serve(p => p.StartsWith("/bd/")
                ? "{\"header\":{\"status\":2,\"failures\":[{\"code\":8201,\"message\":\"wrong password\"}]}}"
                : ProductReply("[{\"AccId\":990001,\"LName\":\"bd-new\",\"Pwd\":\"pwd-new\"}]"));
            try
            {
                TokenLibrary.BaiduToken = "app-token";
                var acc = new ResAccList { Aid = 990001, Plat = EPlatform.Baidu, AName = "bd-acc", LName = "bd-old", LPwd = "pwd-old", AToken = "stale" };

                Assert.Equal(ELoginApiStatus.Sucessed, AccountLoginCache.LoginAccount(acc));
                Assert.Equal("bd-new", acc.LName);
                Assert.Equal("pwd-new", acc.LPwd);
                Assert.Equal("app-token", acc.AToken);
                Assert.Equal(2, requests);

                Assert.Equal(ELoginApiStatus.Sucessed, AccountLoginCache.LoginAccount(acc));
                Assert.Equal(2, requests);
            }
            finally { Reset(listener); }
        }
    }
}
