using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AccountGateway;
using App.Login;
using Newtonsoft.Json;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.Login
{
    /// <summary>
    /// The product sign-in (022 UserAccountClient over the MainSDK user service) against a local
    /// listener standing in for the product server, reached through the SDK's host setting.
    /// The SDK keeps its settings in statics, so these must not run beside the MainSDK's own
    /// service tests: xunit names a class's default collection "Test collection for" + the class's
    /// full name, and naming that here puts both classes in one collection, run one at a time.
    /// </summary>
    [Collection("MainSdk settings")]
    public class UserAccountClientTests
    {
        // The SDK's token cipher keys as it ships them.
        const string SecurityToken = "YOUR_SECURITY_TOKEN";
        const string Key = "YOUR_KEY";
        const string BodyPrefix = "hidden494";

        class Server : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly List<Tuple<string, string, long>> Seen = new List<Tuple<string, string, long>>();
            public readonly string Url;

            public Server(Func<string, long, string> reply)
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
                        string path = ctx.Request.Url.AbsolutePath;
                        string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        long ts;
                        long.TryParse(ctx.Request.Headers["p3"], out ts);
                        lock (Seen) Seen.Add(Tuple.Create(path, body, ts));
                        byte[] b = Encoding.UTF8.GetBytes(reply(body, ts) ?? "");
                        ctx.Response.ContentLength64 = b.Length;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public Tuple<string, string, long> Single()
            {
                lock (Seen) return Seen.Single();
            }

            public int Count
            {
                get { lock (Seen) return Seen.Count; }
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        static string Md5(string s)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(s))).Replace("-", "").ToLower();
        }

        static DESCryptoServiceProvider Des()
        {
            return new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes(Key), IV = Encoding.ASCII.GetBytes(Key) };
        }

        static string Encrypt(string plain, long ts)
        {
            byte[] p = Encoding.UTF8.GetBytes(plain);
            byte[] c = Des().CreateEncryptor().TransformFinalBlock(p, 0, p.Length);
            return "abcdef" + Md5(SecurityToken + ts) + BitConverter.ToString(c).Replace("-", "");
        }

        static string Decrypt(string text, long ts)
        {
            string hex = text.Substring(6 + Md5(SecurityToken + ts).Length);
            byte[] c = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return Encoding.UTF8.GetString(Des().CreateDecryptor().TransformFinalBlock(c, 0, c.Length));
        }

        static string Reply(long s, string body, long ts)
        {
            return JsonConvert.SerializeObject(new { head = new { ts = ts, s = s, des = "" }, body = body });
        }

        [Fact]
        public void LogOn_SignsInWithTheProductAndAccount_ThenAWrongPasswordReachesTheCallerAsFailure()
        {
            const long ts = 1700000001000;
            using (var server = new Server((body, reqTs) =>
            {
                var sent = JsonConvert.DeserializeObject<Logon>(Decrypt(body.Substring(BodyPrefix.Length), reqTs));
                return sent.Pwd == "right"
                    ? Reply(0, Encrypt("{\"Uid\":7,\"UName\":\"bob\",\"AToken\":\"AT-1\"}", ts), ts)
                    : Reply(100001, null, ts);
            }))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");
                LoginController.Product = Jw.Common.EProduct.FastClone;

                MUserCache cache;
                string msg;
                Assert.True(UserAccountClient.LogOn("bob", "right", out cache, out msg));
                Assert.Equal(7, cache.Uid);
                Assert.Equal("bob", cache.UName);

                var logon = server.Seen.Single(x => x.Item1 == "/User/Logon");
                var req = JsonConvert.DeserializeObject<Logon>(Decrypt(logon.Item2.Substring(BodyPrefix.Length), logon.Item3));
                Assert.Equal("bob", req.UN);
                Assert.Equal((int)Jw.Common.EProduct.FastClone, req.Proid);
                Assert.Equal(-1, (int)req.Role);

                Assert.False(UserAccountClient.LogOn("bob", "wrong", out cache, out msg));
                Assert.Null(cache);
                Assert.Equal("账号不存在或密码错误", msg);
            }
        }
        [Fact]
        public void SendSmsCode_ReturnsTheCodeTheServerSends()
        {
            const long ts = 1700000002000;
            using (var server = new Server((body, reqTs) => Reply(0, Encrypt("{\"Code\":\"4321\"}", ts), ts)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");

                string code, msg;
                Assert.True(UserAccountClient.SendSmsCode("13800000000", SmsType.Register, out code, out msg));

                Assert.Equal("4321", code);
                var sent = server.Single();
                Assert.Equal("/User/SendMsg", sent.Item1);
                Assert.Equal("13800000000", JsonConvert.DeserializeObject<SendSms>(Decrypt(sent.Item2.Substring(BodyPrefix.Length), sent.Item3)).Mob);
            }
        }

        [Fact]
        public void RegisteredStatus_MapsTheServerCodes_AndRejectsAMalformedNumberWithoutAsking()
        {
            const long ts = 1700000003000;
            long answer = 100102;
            using (var server = new Server((body, reqTs) => Reply(answer, null, ts)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");
                Privonex.Login.Enums.ERegistedStatus status;
                string msg;

                Assert.True(UserAccountClient.GetRegisteredStatus("13800000000", out status, out msg));
                Assert.Equal(Privonex.Login.Enums.ERegistedStatus.Registed, status);

                answer = 100103;
                Assert.True(UserAccountClient.GetRegisteredStatus("13800000000", out status, out msg));
                Assert.Equal(Privonex.Login.Enums.ERegistedStatus.SetPassword, status);

                answer = 100101;
                Assert.False(UserAccountClient.GetRegisteredStatus("13800000000", out status, out msg));

                Assert.False(UserAccountClient.GetRegisteredStatus("2380000000", out status, out msg));
                Assert.Equal(3, server.Count);
            }
        }

        static T Sent<T>(Tuple<string, string, long> request)
        {
            return JsonConvert.DeserializeObject<T>(Decrypt(request.Item2.Substring(BodyPrefix.Length), request.Item3));
        }

        [Fact]
        public void RegisterByMobile_RegistersTheMobileAndPasswordForTheProduct()
        {
            const long ts = 1700000004000;
            using (var server = new Server((body, reqTs) => Reply(0, null, ts)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");

                long uid;
                string msg;
                Assert.True(UserAccountClient.RegisterByMobile(Jw.Common.EProduct.FastClone, "13800000000", "pw1", out uid, out msg));

                var sent = server.Single();
                Assert.Equal("/User/Register", sent.Item1);
                var req = Sent<Register>(sent);
                Assert.Equal("13800000000", req.Mob);
                Assert.Equal("pw1", req.Pwd);
                Assert.Equal((int)Jw.Common.EProduct.FastClone, req.SProid);
            }
        }

        [Fact]
        public void ResetPasswordByMobile_SetsTheNewPassword_ThenAWrongSmsCodeReachesTheCallerAsFailure()
        {
            const long ts = 1700000005000;
            using (var server = new Server((body, reqTs) =>
                JsonConvert.DeserializeObject<EditPwdByMobile>(Decrypt(body.Substring(BodyPrefix.Length), reqTs)).Code == "1234"
                    ? Reply(0, null, ts)
                    : Reply(101702, null, ts)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");

                string msg;
                Assert.True(UserAccountClient.ResetPasswordByMobile(Jw.Common.EProduct.FastClone, "13800000000", "1234", "new1", out msg));
                var req = Sent<EditPwdByMobile>(server.Seen.First());
                Assert.Equal("/User/EditPwdByMobile", server.Seen.First().Item1);
                Assert.Equal("13800000000", req.Mobile);
                Assert.Equal("new1", req.Pwd);

                Assert.False(UserAccountClient.ResetPasswordByMobile(Jw.Common.EProduct.FastClone, "13800000000", "9999", "new1", out msg));
                Assert.Equal("验证码不存在或者错误", msg);
            }
        }

        [Fact]
        public void BindMobileAccount_BindsTheMobileToTheSignedInGuest_ThenTheBoundUserIsFetched()
        {
            const long ts = 1700000006000;
            using (var server = new Server((body, reqTs) => Reply(0, Encrypt("{\"Uid\":9,\"Mobile\":\"13800000000\"}", ts), ts)))
            {
                ApiConfigSet.SetHostUrl(server.Url);
                ApiConfigSet.SetSessionId("S1", "");

                long uid;
                MUserCache cache;
                string msg;
                Assert.True(UserAccountClient.BindMobileAccount(Jw.Common.EProduct.FastClone, "13800000000", "1234", "pw1", out uid, out msg));
                Assert.True(UserAccountClient.GetCurrentUser(out cache, out msg));

                Assert.Equal(new[] { "/User/BindMobile", "/User/Get" }, server.Seen.Select(x => x.Item1));
                var req = Sent<BindMobile>(server.Seen.First());
                Assert.Equal("13800000000", req.Mob);
                Assert.Equal("1234", req.Code);
                Assert.Equal("pw1", req.Pwd);
                Assert.Equal(9, cache.Uid);
            }
        }
    }
}
