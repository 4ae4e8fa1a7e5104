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
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Tests.AdPlatforms;
using Xunit;

namespace Privonex.Tests.Keyword
{
    /// <summary>
    /// The keyword tool's vendor back-end calls (APIServiceV2 over the MainSDK) against a local
    /// listener, and the permission gate in AppGlobal that rests on them.
    /// </summary>
    [Collection("MainSdk settings")]
    public class KeywordServiceTests
    {
        // The MainSDK token cipher's keys as the SDK ships them (004 V2/Utils/MyLogger.cs).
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
            byte[] c = des.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(plain), 0, Encoding.UTF8.GetByteCount(plain));
            return "abcdef" + Md5(SecurityToken + ts) + BitConverter.ToString(c).Replace("-", "");
        }

        /// <summary>Answers every request with the given encrypted body; records the paths.</summary>
        sealed class Server : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly List<string> Paths = new List<string>();
            public readonly string Url;

            public Server(string body)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port;
                listener.Prefixes.Add(Url + "/");
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = listener.GetContext(); } catch { return; }
                        lock (Paths) Paths.Add(ctx.Request.Url.AbsolutePath);
                        const long ts = 1700000000000;
                        string text = JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0 }, body = Encrypt(body, ts) });
                        byte[] b = Encoding.UTF8.GetBytes(text);
                        ctx.Response.ContentLength64 = b.Length;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() { listener.Close(); }
        }

        static string Permissions(PType type, int diskcount)
        {
            var details = JsonConvert.SerializeObject(new { seedkcount = 5, diskcount = diskcount });
            return JsonConvert.SerializeObject(new[] { new { Type = (int)type, Details = details,
                BDate = DateTime.Today.AddDays(-1), CDate = DateTime.Today, EDate = DateTime.Today.AddDays(9) } });
        }

        static void WithUser(long uid, Action run)
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "svcsys.ini");
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            var oldUser = AppGlobal.CurrentUser;
            AppGlobal.CurrentUser = new MUserCache { Uid = uid };
            try { run(); }
            finally
            {
                AppGlobal.CurrentUser = oldUser;
                if (saved != null) File.WriteAllText(ini, saved); else if (File.Exists(ini)) File.Delete(ini);
            }
        }

        // The back-end's permission answer is fetched from the configured host and parsed.
        [Fact]
        public void GetPermissions_ReadsTheToolLimitsFromTheBackEnd()
        {
            using (var server = new Server(Permissions(PType.Custom, 30)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "TOKEN-1");

                var res = APIServiceV2.GetPermissions(AppGlobal.EProductType, out var details);

                Assert.Single(server.Paths);
                Assert.Equal(Privonex.MainSDK.V2.MyEnums.ResutStatus.Success, res.status);
                Assert.Equal(5, details.seedkcount);
                Assert.Equal(30, details.diskcount);
            }
        }

        // A user without VIP is not let past the VIP gate, and the saved result counts are cut to the server's cap.
        [Fact]
        public void NonVipUser_IsRefusedVip_AndResultCountsAreCapped()
        {
            WithUser(9001, () =>
            {
                using (var server = new Server(Permissions(PType.Custom, 50)))
                {
                    ApiConfigSet.SetHostUrl(server.Url);
                    ApiConfigSet.SetSessionId("S1", "TOKEN-1");

                    Assert.True(AppGlobal.RefreshPermission());

                    Assert.False(AppGlobal.IsVip);
                    Assert.Equal(5, AppGlobal.Permission.seedkcount);
                    var view = AppSystemConfig.GetViewSetting();
                    Assert.Equal(50, view.SingleCount);
                    Assert.Equal(50, view.MulitCount);
                }
            });
        }

        // A token the product server refuses (401) reaches the caller as the re-login case; a failure
        // status in the server's reply does not.
        [Fact]
        public void RefusedToken_IsTheReloginCase_AnotherFailureIsNot()
        {
            ApiConfigSet.SetSessionId("S1", "TOKEN-1");
            try
            {
                using (var refused = new LocalApiListener("", 401))
                {
                    ApiConfigSet.SetHostUrl(refused.BaseUrl);
                    Assert.False(APIServiceV2.GetVipInfo(out _, out string error));
                    Assert.Equal("你已在其他地方登录该账号，请重新登录！", error);
                }
                using (var failed = new LocalApiListener("{\"head\":{\"ts\":1,\"s\":7,\"des\":\"x\"}}"))
                {
                    ApiConfigSet.SetHostUrl(failed.BaseUrl);
                    Assert.False(APIServiceV2.GetVipInfo(out _, out string error));
                    Assert.Equal("远程服务器返回错误(s = 7)，请稍后再试！", error);
                }
            }
            finally
            {
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        // The per-user view setting is written to svcsys.ini and read back for that user only.
        [Fact]
        public void ViewSetting_RoundTripsThroughTheIniFile()
        {
            WithUser(9002, () =>
            {
                AppSystemConfig.SetViewSetting(new ViewSetting { SingleCount = 7, MulitCount = 70 });

                var back = AppSystemConfig.GetViewSetting();
                Assert.Equal(7, back.SingleCount);
                Assert.Equal(70, back.MulitCount);

                AppGlobal.CurrentUser = new MUserCache { Uid = 9003 };
                Assert.Equal(100, AppSystemConfig.GetViewSetting().SingleCount);
            });
        }
    }
}
