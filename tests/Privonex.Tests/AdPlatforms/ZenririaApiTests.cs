using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    public class ZenririaApiTests
    {
        private sealed class Received
        {
            public string Method, Path, ContentType, Body;
            public WebHeaderCollection Headers = new WebHeaderCollection();
        }

        /// <summary>Answers the given replies in turn on 127.0.0.1 (result-code header, JSON body).</summary>
        private sealed class Server
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly Task<List<Received>> served;

            public Server(params (string code, string body)[] replies)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                string root = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(root);
                listener.Start();
                APIConfig.APIHost = root.TrimEnd('/');
                served = Task.Run(() =>
                {
                    var got = new List<Received>();
                    foreach (var reply in replies)
                    {
                        var ctx = listener.GetContext();
                        var r = new Received
                        {
                            Method = ctx.Request.HttpMethod,
                            Path = ctx.Request.Url.AbsolutePath,
                            ContentType = ctx.Request.ContentType,
                            Body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                        };
                        r.Headers.Add(ctx.Request.Headers);
                        got.Add(r);
                        byte[] bytes = Encoding.UTF8.GetBytes(reply.body);
                        ctx.Response.Headers.Add("Dianjing-Result-Code", reply.code);
                        ctx.Response.Headers.Add("Dianjing-Quota-Remain", "4321");
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                    return got;
                });
            }

            public List<Received> Requests()
            {
                bool done = served.Wait(15000);
                listener.Close();
                Assert.True(done, "the expected requests did not reach the listener");
                return served.Result;
            }
        }

        private static Dictionary<string, string> Form(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                form[pair.Substring(0, eq)] = HttpUtility.UrlDecode(pair.Substring(eq + 1), Encoding.UTF8);
            }
            return form;
        }

        [Fact]
        public void ManagerLoginPostsTheEncryptedPasswordWithAuthHeadersAndReadsTheCustomers()
        {
            APIConfig.ApiKey = "key-1";
            APIConfig.ApiSecretID = "0123456789abcdefFEDCBA9876543210";
            var server = new Server(("10000", "{\"customerList\":[{\"uid\":3001,\"userName\":\"shop\",\"accessToken\":\"at-3001\"}]}"));

            var rsp = new UCService(new APIAuthHeader(77, "tok-77")).managerLogin(new accountLoginReq { username = "boss", passwd = "pw-1" });

            var req = server.Requests()[0];
            Assert.Equal("POST", req.Method);
            Assert.Equal("/uc/account/managerLogin", req.Path);
            Assert.StartsWith("application/x-www-form-urlencoded", req.ContentType);
            Assert.Equal("key-1", req.Headers["Api-Key"]);
            Assert.Equal("tok-77", req.Headers["Access-Token"]);
            Assert.False(string.IsNullOrEmpty(req.Headers["Server-Token"]));
            var form = Form(req.Body);
            Assert.Equal("[]", form["data"]);
            Assert.Equal("boss", form["data[username]"]);
            Assert.Equal(ExpectedPassword("pw-1", APIConfig.ApiSecretID), form["data[passwd]"]);

            Assert.Equal(ResultStatus.Success, rsp.status);
            Assert.Equal(10000, rsp.resultCode);
            Assert.Equal(4321, rsp.quotaRemain);
            Assert.Equal("at-3001", rsp.body.customerList[0].accessToken);
            Assert.Equal(3001, rsp.body.customerList[0].uid);
        }

        [Fact]
        public void AuthFailureReachesTheCallerWithItsCode()
        {
            var server = new Server(("90401", "{\"failures\":[{\"code\":90401,\"message\":\"unauthorized\"}]}"));

            var rsp = new AccountService(new APIAuthHeader(88, "stale")).getInfo(false);

            var req = server.Requests()[0];
            Assert.Equal("/dianjing/account/getInfo", req.Path);
            Assert.Equal(ResultStatus.Fail, rsp.status);
            Assert.Equal(90401, rsp.failures[0].code);
            Assert.Equal(90401, rsp.resultCode);
        }

        [Fact]
        public void AuthFailureIsRetriedOnceWithTheHeaderTheHostReturns()
        {
            var seen = new List<(long, long)>();
            APIConfig.CheckAuthError = (account, code) =>
            {
                seen.Add((account, code));
                return new APIAuthHeader(account, "fresh");
            };
            try
            {
                var server = new Server(
                    ("90401", "{\"failures\":[{\"code\":90401,\"message\":\"unauthorized\"}]}"),
                    ("10000", "{\"uid\":88,\"userName\":\"acc\",\"balance\":12.5,\"budget\":300,\"status\":1}"));

                var rsp = new AccountService(new APIAuthHeader(88, "stale")).getInfo(false);

                var reqs = server.Requests();
                Assert.Equal("stale", reqs[0].Headers["Access-Token"]);
                Assert.Equal("fresh", reqs[1].Headers["Access-Token"]);
                Assert.Equal(new List<(long, long)> { (88, 90401) }, seen);
                Assert.Equal(ResultStatus.Success, rsp.status);
                Assert.Equal(12.5, rsp.body.balance);
                Assert.Equal(1, rsp.body.status);
            }
            finally
            {
                APIConfig.CheckAuthError = (account, code) => null;
            }
        }

        [Fact]
        public void ChangedIdListCallsAskForTheChangedIdListMethod()
        {
            var server = new Server(("10000", "{}"), ("10000", "{\"keywordIdList\":[41,42]}"));

            new CreativeService(new APIAuthHeader(5, "tok-5")).getChangedIdList(new MCreativeInfo.creativeGetChangedIdListReq { groupId = 7, fromTime = "2026-01-02 03:04:05" });
            var keywords = new KeywordService(new APIAuthHeader(5, "tok-5")).getChangedIdList(new MKeywordInfo.keywordGetChangedIdListReq { groupId = 8, fromTime = "2026-01-02 03:04:05" });

            var reqs = server.Requests();
            Assert.Equal("/dianjing/creative/getChangedIdList", reqs[0].Path);
            Assert.Equal("7", Form(reqs[0].Body)["data[groupId]"]);
            Assert.Equal("/dianjing/keyword/getChangedIdList", reqs[1].Path);
            Assert.Equal("8", Form(reqs[1].Body)["data[groupId]"]);
            Assert.Equal(new List<long> { 41, 42 }, keywords.body.keywordIdList);
        }

        [Fact]
        public void AccountCallAfterAHitlineCallOnTheSameServiceGoesToTheAccountService()
        {
            var server = new Server(("10000", "{}"), ("10000", "{\"uid\":5}"));

            var uc = new UCService(new APIAuthHeader(5, "tok-5"));
            uc.accountHitlineRealtime();
            uc.getInfo(false);

            var reqs = server.Requests();
            Assert.Equal("/uc/proxylogin/proxyhitlinerealtime", reqs[0].Path);
            Assert.Equal("/uc/account/getInfo", reqs[1].Path);
        }

        /// <summary>MD5 hex of the password, AES-128-CBC with zero padding (key = first 16, IV = next 16 of the secret), lowercase hex.</summary>
        private static string ExpectedPassword(string password, string secret)
        {
            string md5;
            using (var h = MD5.Create())
            {
                md5 = BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", "").ToLowerInvariant();
            }
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.ASCII.GetBytes(secret.Substring(0, 16));
                aes.IV = Encoding.ASCII.GetBytes(secret.Substring(16, 16));
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.Zeros;
                byte[] plain = Encoding.UTF8.GetBytes(md5);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return BitConverter.ToString(cipher).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
