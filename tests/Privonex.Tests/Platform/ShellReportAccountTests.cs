using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models.Report;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The account report source asks the product server for the accounts' daily figures
    /// (AccountReportService over AccNetApi.ReportAccountSimple); a local listener answers.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellReportAccountTests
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

        /// <summary>Serves the reply body (encrypted) on 127.0.0.1, records the sent JSON, runs act.</summary>
        static void Serve(string replyJson, Action<List<string>> act)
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
                ApiConfigSet.SetSessionId("report-acc", "TOKEN-R");
                act(seen);
            }
            finally
            {
                listener.Close();
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        [Fact]
        public void AccountReport_AsksPerPlatform_AndReadsPcAndMobileRows()
        {
            var answer = new ResReportAccountSimple { plat = EPlatform.QH360, aid = 5 };
            answer.pc.Add(new List<object> { "2026-12-01", 8000, 200, 150.5 });
            answer.mob.Add(new List<object> { "2026-12-01", 100, 0, 0 });
            Serve(JsonConvert.SerializeObject(new[] { answer }), seen =>
            {
                var accounts = new List<ResAccList>
                {
                    new ResAccList { Plat = EPlatform.QH360, Aid = 5 },
                    new ResAccList { Plat = EPlatform.Velsalix, Aid = 6 },
                };
                List<MReportData> rows;
                Assert.True(new AccountReports.AccountReportService().TryGetAccountReportData(accounts, new DateTime(2026, 12, 1, 9, 30, 0), new DateTime(2026, 12, 2), out rows));

                var sent = JsonConvert.DeserializeObject<List<ReportAccountSimple>>(seen[0]);
                Assert.Equal(new[] { EPlatform.QH360, EPlatform.Velsalix }, sent.Select(r => r.plat).ToArray());
                Assert.Equal(new[] { 0, 2 }, sent.Select(r => r.type).ToArray());
                Assert.Equal(new DateTime(2026, 12, 1), sent[0].bdate);

                Assert.Equal(new[] { EReportDeviceType.PC, EReportDeviceType.Mobile }, rows.Select(r => r.Dev).ToArray());
                Assert.Equal(8000, rows[0].Imp);
                Assert.Equal(0.7525, rows[0].Cpc, 6);
                Assert.Equal(0.025, rows[0].Ctr, 6);
                Assert.Equal(0, rows[1].Cpc);
            });
        }
    }
}
