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

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// A local listener standing in for the product server: the SDK's token cipher from the server side.
    /// </summary>
    static class ProductServer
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

        /// <summary>Serves the reply body (encrypted) on 127.0.0.1 to each request, records its path and the sent JSON (decrypted), runs act.</summary>
        internal static void Serve(string replyJson, string session, Action<List<string>> act)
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
                ApiConfigSet.SetSessionId(session, "TOKEN-" + session);
                act(seen);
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
