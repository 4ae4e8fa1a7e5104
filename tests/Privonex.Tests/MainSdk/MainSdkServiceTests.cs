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
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.Cloud;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.MainSdk
{
    /// <summary>
    /// The SDK's transport and services against a local listener standing in for the product
    /// server. The SDK keeps its settings in statics, so these run in one class, one at a time.
    /// </summary>
    [Collection("MainSdk settings")]
    public class MainSdkServiceTests
    {
        // The token cipher's keys as the SDK ships them (V2/Utils/MyLogger.cs).
        const string SecurityToken = "YOUR_SECURITY_TOKEN";
        const string Key = "YOUR_KEY";

        class Seen
        {
            public string Path;
            public WebHeaderCollection Headers;
            public string Body;
        }

        /// <summary>
        /// Answers each request with reply(seen) (status, headers, text) and records it.
        /// </summary>
        class Server : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly List<Seen> Seen = new List<Seen>();
            public readonly string Url;

            public Server(Func<Seen, Tuple<int, string, string>> reply)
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
                        var s = new Seen
                        {
                            Path = ctx.Request.Url.AbsolutePath,
                            Headers = new WebHeaderCollection { ctx.Request.Headers },
                            Body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                        };
                        lock (Seen) Seen.Add(s);
                        var r = reply(s);
                        ctx.Response.StatusCode = r.Item1;
                        if (r.Item2 != null) ctx.Response.Headers.Add("X-AURORA-KEY", r.Item2);
                        byte[] b = Encoding.UTF8.GetBytes(r.Item3 ?? "");
                        ctx.Response.ContentLength64 = b.Length;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }) { IsBackground = true }.Start();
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

        /// <summary>The server side of the token cipher: 6 random chars, md5(token+ts), DES hex.</summary>
        static string Encrypt(string plain, long ts)
        {
            byte[] c = Des().CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(plain), 0, Encoding.UTF8.GetByteCount(plain));
            return "abcdef" + Md5(SecurityToken + ts) + BitConverter.ToString(c).Replace("-", "");
        }

        static string Decrypt(string text, long ts)
        {
            text = text.Substring(6);
            string sec = Md5(SecurityToken + ts);
            Assert.StartsWith(sec, text);
            string hex = text.Substring(sec.Length);
            byte[] c = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return Encoding.UTF8.GetString(Des().CreateDecryptor().TransformFinalBlock(c, 0, c.Length));
        }

        static string Reply(long s, string des, string body, long ts)
        {
            return JsonConvert.SerializeObject(new { head = new { ts = ts, s = s, des = des }, body = body });
        }

        static void PointAt(Server server, string session, string token)
        {
            ApiConfigSet.SetHostUrl(server.Url);
            ApiConfigSet.SetSessionId(session, token);
        }

        [Fact]
        public void Transport_SendsEncryptedRequestToConfiguredHost_AndParsesDecryptedReply()
        {
            const long replyTs = 1700000000123;
            using (var server = new Server(s => Tuple.Create(200, (string)null,
                Reply(0, "ok", Encrypt("{\"UName\":\"alice\",\"Mobile\":\"13800000000\"}", replyTs), replyTs))))
            {
                PointAt(server, "S1", "TOKEN-1");

                Result<MUserCache> result = new UserService().GetUser();

                Assert.Single(server.Seen);
                Seen seen = server.Seen[0];
                Assert.Equal("/User/Get", seen.Path);
                long ts = long.Parse(seen.Headers["p3"]);
                Assert.Equal("us=S1", seen.Headers["p4"]);
                // The log-on token travels encrypted with the request's timestamp.
                Assert.Equal("TOKEN-1", Decrypt(seen.Headers["p7"], ts));
                // The body is the encrypted JSON (null data sends "{}") behind the fixed prefix.
                Assert.StartsWith("hidden494", seen.Body);
                Assert.Equal("{}", Decrypt(seen.Body.Substring("hidden494".Length), ts));

                Assert.Equal(ResutStatus.Success, result.status);
                Assert.Equal(replyTs, result.head.ts);
                Assert.Equal("alice", result.body.UName);
                Assert.Equal("13800000000", result.body.Mobile);
            }
        }

        [Fact]
        public void UserLogon_OpensSessionFirst_AndStoresTheReturnedToken()
        {
            const long replyTs = 1700000000456;
            using (var server = new Server(s => s.Path == "/track/init"
                ? Tuple.Create(200, "a=1;us=K9", Reply(0, null, null, replyTs))
                : Tuple.Create(200, (string)null, Reply(0, null, Encrypt("{\"UName\":\"bob\",\"AToken\":\"AT-77\"}", replyTs), replyTs))))
            {
                PointAt(server, "", "");

                var result = new UserService().Logon(new Logon { UN = "bob", Pwd = "secret" });

                Assert.Equal(new[] { "/track/init", "/User/Logon" }, server.Seen.Select(x => x.Path).ToArray());
                Seen logon = server.Seen[1];
                // The session key from the init reply goes with the log-on request.
                Assert.Equal("us=K9", logon.Headers["p4"]);
                long ts = long.Parse(logon.Headers["p3"]);
                var sent = JsonConvert.DeserializeObject<Logon>(Decrypt(logon.Body.Substring("hidden494".Length), ts));
                Assert.Equal("bob", sent.UN);
                Assert.Equal("secret", sent.Pwd);

                Assert.Equal(ResutStatus.Success, result.status);
                Assert.Equal("AT-77", result.body.AToken);
                Assert.Equal("AT-77", ApiConfigSet.GetSession().Accesstoken);
                Assert.Equal("K9", ApiConfigSet.GetSession().SessionID);
            }
        }

        [Fact]
        public void ErrorReply_ReachesCallerAsFailure()
        {
            using (var server = new Server(s => Tuple.Create(200, (string)null, Reply(1001, "账户不存在", null, 1))))
            {
                PointAt(server, "S3", "TOKEN-3");

                Result<AccInfoBD> result = new AccService().GetInfoBaidu(new GetInfoBaidu());

                Assert.Equal(ResutStatus.Failure, result.status);
                Assert.Equal(1001, result.head.s);
                Assert.Equal("账户不存在", result.head.des);
                Assert.Null(result.body);
            }
        }

        [Fact]
        public void HttpError_IsAWebFailure()
        {
            using (var server = new Server(s => Tuple.Create(500, (string)null, "")))
            {
                PointAt(server, "S4", "TOKEN-4");

                Result result = new UserService().Exit();

                Assert.Equal(ResutStatus.WebFailure, result.status);
                // A failed sign-out keeps the local log-on.
                Assert.Equal("TOKEN-4", ApiConfigSet.GetSession().Accesstoken);
            }
        }
        [Fact]
        public void Heartbeat_PostsThePulseWithTheLogonToken_AndReturnsTheReply()
        {
            using (var server = new Server(s => Tuple.Create(200, (string)null, Reply(1002, "expired", null, 1))))
            {
                PointAt(server, "S6", "TOKEN-6");

                Result result = MyTrack.Pulse();

                Seen seen = server.Seen.Single();
                Assert.Equal("/track/pulse", seen.Path);
                Assert.Equal("TOKEN-6", Decrypt(seen.Headers["p7"], long.Parse(seen.Headers["p3"])));
                // The apps read head.s of the pulse reply (PulseCallback) to restart on a lost log-on.
                Assert.Equal(ResutStatus.Failure, result.status);
                Assert.Equal(1002, result.head.s);
            }
        }

        [Fact]
        public void ConfigById_IsSentWithoutToken_AndTheReplyIsRead()
        {
            using (var server = new Server(s => Tuple.Create(200, (string)null, Reply(0, null, "{\"vc\":\"2.1.0\"}", 1))))
            {
                PointAt(server, "S8", "TOKEN-8");

                var result = new SoftService().Configid(new Configid { id = Jw.Common.EProduct.InQH360 });

                Seen seen = server.Seen.Single();
                Assert.Equal("/soft/configid", seen.Path);
                // Without a token the JSON goes URL-encoded and unencrypted, and no p7 is sent.
                Assert.Null(seen.Headers["p7"]);
                var sent = JsonConvert.DeserializeObject<Configid>(WebUtility.UrlDecode(seen.Body.Substring("hidden494".Length)));
                Assert.Equal(Jw.Common.EProduct.InQH360, sent.id);
                Assert.Equal(ResutStatus.Success, result.status);
                Assert.Equal("2.1.0", result.body.vc);
            }
        }

        [Fact]
        public void CloudUpload_FailedAppend_WritesNoRecord()
        {
            string bucket = "b" + Guid.NewGuid().ToString("N");
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            var info = new CloudService().GetFileMD5(file);
            // An object already stands at the key, so the append at position 0 is refused.
            string stored = Path.Combine(Aliyun.OSS.OssClient.LocalRoot, bucket, "u1", info.MD5 + info.Extension);
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.WriteAllText(stored, "old");
            using (var server = new Server(s => Tuple.Create(200, (string)null, s.Path == "/Cloud/GetFileExists"
                ? Reply(0, null, Encrypt("{\"Key\":\"u1\",\"Exists\":false}", 1), 1)
                : s.Path == "/Cloud/GetToken" ? Reply(0, null, Encrypt("{\"BucketName\":\"" + bucket + "\"}", 1), 1)
                : Reply(0, "ok", null, 1))))
            {
                PointAt(server, "S10", "TOKEN-10");
                try
                {
                    Result result = new CloudService().UploadFile(new UploadFile { FilePath = file, FileName = "a.txt" });

                    Assert.DoesNotContain("/Cloud/UploadFile", server.Seen.Select(x => x.Path));
                    Assert.NotEqual(ResutStatus.Success, result?.status);
                }
                finally
                {
                    File.Delete(file);
                    Directory.Delete(Path.Combine(Aliyun.OSS.OssClient.LocalRoot, bucket), true);
                }
            }
        }

        [Fact]
        public void CloudUpload_RefusedExistenceCheck_ReachesCallerAsFailure()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            using (var server = new Server(s => Tuple.Create(200, (string)null, Reply(1001, "空间不足", null, 1))))
            {
                PointAt(server, "S11", "TOKEN-11");
                try
                {
                    Result result = new CloudService().UploadFile(new UploadFile { FilePath = file, FileName = "a.txt" });

                    Assert.Equal(ResutStatus.Failure, result.status);
                    Assert.Equal(1001, result.head.s);
                    Assert.Equal("空间不足", result.head.des);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void SoftDataUpload_SameFileNameTwice_SecondSucceeds()
        {
            string bucket = "b" + Guid.NewGuid().ToString("N");
            var file = new FileInfo(Path.GetTempFileName());
            File.WriteAllText(file.FullName, "abc");
            using (var server = new Server(s => Tuple.Create(200, (string)null, s.Path == "/File/TokenDS"
                ? Reply(0, null, Encrypt("{\"bn\":\"" + bucket + "\",\"bk\":\"k\"}", 1), 1)
                : Reply(0, "ok", null, 1))))
            {
                PointAt(server, "S12", "TOKEN-12");
                try
                {
                    new FileService().putSoftData(new Privonex.MainSDK.V2.MyModels.File.FileSoftData_SetReq(), file);
                    var result = new FileService().putSoftData(new Privonex.MainSDK.V2.MyModels.File.FileSoftData_SetReq(), file);

                    Assert.Equal(ResutStatus.Success, result.status);
                }
                finally
                {
                    file.Delete();
                    Directory.Delete(Path.Combine(Aliyun.OSS.OssClient.LocalRoot, bucket), true);
                }
            }
        }

        [Fact]
        public void V1Logon_RefusedLogonReachesTheCallerAsV1Failure()
        {
            using (var server = new Server(s => Tuple.Create(200, (string)null, Reply(10005, "账户密码错误", null, 1))))
            {
                PointAt(server, "S9", "");

                Privonex.MainSDK.Common.Result<MUserCache> result = new Privonex.MainSDK.Api.UserService().LogonNew(new Logon { UN = "bob", Pwd = "bad" });

                Assert.Equal("/User/Logon", server.Seen.Single().Path);
                Assert.Equal(Privonex.MainSDK.EResutStatus.Failure, result.Status);
                Assert.Equal(10005, result.Header.Falures[0].Code);
                Assert.Equal("账户密码错误", result.Header.Falures[0].Mess);
                Assert.Null(result.Body);
            }
        }
    }
}
