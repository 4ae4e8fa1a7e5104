using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Privonex.Compete.CompeteSDK;
using Privonex.Compete.CompeteSDK.Common;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.MainSDK.V2.MyEnums;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// The Compete API client against a local listener standing in for the Compete server. The
    /// server address is a static setting, so these run in one class, one at a time.
    /// </summary>
    public class CompeteServiceTests
    {
        class Seen
        {
            public string Path;
            public string ContentType;
            public WebHeaderCollection Headers;
            public string Body;
        }

        class Server : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly List<Seen> Seen = new List<Seen>();
            public readonly string Url;

            public Server(string reply)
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
                            ContentType = ctx.Request.ContentType,
                            Headers = new WebHeaderCollection { ctx.Request.Headers },
                            Body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                        };
                        lock (Seen) Seen.Add(s);
                        byte[] b = Encoding.UTF8.GetBytes(reply);
                        ctx.Response.ContentLength64 = b.Length;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        // Md5Hasher.ComputeMd5Hex as TokenCipher signs with it; its separator and the sign seed
        // are hidden strings, so the stand-ins' values are what the client sends.
        static string Md5Hex(string s)
        {
            using (var md5 = new MD5CryptoServiceProvider())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(s))).Replace("hidden2196", "").ToLower();
        }

        [Fact]
        public void DelGroupPostsTheEncryptedFormToTheControllerAction()
        {
            using (var server = new Server("{\"head\":{\"s\":0,\"ts\":1},\"body\":\"\"}"))
            {
                ApiConfigCompeteSet.SetHostUrl(server.Url);

                var result = new CompeteService().delGroup(new MCompeteGroupReq { groupIds = new List<long> { 42 } });

                Assert.Equal(ResutStatus.Success, result.status);
                Seen seen = server.Seen[0];
                Assert.Equal("/admin/compete/delGroup", seen.Path);
                Assert.Equal("application/x-www-form-urlencoded", seen.ContentType);
                Assert.StartsWith("data=", seen.Body);
                // Encrypted, not the JSON: 6 noise chars, then MD5(sign seed + the request's
                // timestamp header), then the DES part.
                string data = seen.Body.Substring("data=".Length);
                Assert.DoesNotContain("groupIds", data);
                string sign = Md5Hex("hidden2202" + seen.Headers["_timestamp_"]);
                Assert.Equal(sign, data.Substring(6, sign.Length));
                Assert.False(string.IsNullOrEmpty(seen.Headers["DD2ml7Rrp5Aef3Yh3"]));
            }
        }

        [Fact]
        public void NonZeroServerStatusIsAFailure()
        {
            using (var server = new Server("{\"head\":{\"s\":1,\"ts\":1,\"des\":\"no\"},\"body\":\"\"}"))
            {
                ApiConfigCompeteSet.SetHostUrl(server.Url);

                var result = new CompeteService().getGroup(new MCompeteGroupReq());

                Assert.Equal(ResutStatus.Failure, result.status);
                Assert.Equal("/admin/compete/getGroup", server.Seen[0].Path);
            }
        }

        [Fact]
        public void ReplyWithoutHeadIsASystemFailure()
        {
            using (var server = new Server("{\"head\":null}"))
            {
                ApiConfigCompeteSet.SetHostUrl(server.Url);

                Assert.Equal(ResutStatus.SystemFailure, new CompeteService().UpdateUser().status);
            }
        }
    }
}
