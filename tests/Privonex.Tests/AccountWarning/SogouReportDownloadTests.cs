using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Privonex.AccountWarning.Client.BLL.Sogou;
using Privonex.sogouapi;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Properties;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's Sogou report download: the report path comes from the API, the gzip file from that path
    /// (a local listener stands for both), and the CSV is unpacked where the report reader looks.
    /// </summary>
    [Collection("SogouSettings")]
    public class SogouReportDownloadTests : IDisposable
    {
        private const string Csv = "日期,时间,账户,消费,展现,点击\r\n2026-12-13,2026-12-13 09,acc,3.5,120,7\r\n";
        private readonly HttpListener listener = new HttpListener();
        private readonly string baseUrl;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sgdl" + Guid.NewGuid().ToString("N"));
        private string pathReply;

        public SogouReportDownloadTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(baseUrl + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            Directory.CreateDirectory(dir);
            Settings.Default.ApiUrl = baseUrl;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                byte[] body;
                if (ctx.Request.Url.AbsolutePath.EndsWith(".gz"))
                {
                    var ms = new MemoryStream();
                    using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        var raw = Encoding.UTF8.GetBytes(Csv);
                        gz.Write(raw, 0, raw.Length);
                    }
                    body = ms.ToArray();
                }
                else
                {
                    body = Encoding.UTF8.GetBytes(pathReply);
                }
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
            try { Directory.Delete(dir, true); } catch { }
        }

        [Fact]
        public void ReportFileIsFetchedFromItsPathAndUnpacked()
        {
            pathReply = "{\"status\":0,\"data\":{\"reportPath\":\"" + baseUrl + "/files/r-1.gz\"}}";
            string save = Path.Combine(dir, "r-1.zip"), zip = Path.Combine(dir, "r-1.gz");

            var result = SogouDownloadFileHelper.Download(null, new ApiHeader(5, "sg-user", "sg-pass"), "r-1", save, zip);

            Assert.Equal(ResultStatus.Success, result.status);
            Assert.Equal(Csv, File.ReadAllText(save, Encoding.UTF8));
        }

        [Fact]
        public void FailedPathRequestDownloadsNothing()
        {
            pathReply = "{\"status\":2,\"failures\":[{\"code\":9,\"message\":\"no report\"}]}";
            string save = Path.Combine(dir, "r-2.zip");

            var result = SogouDownloadFileHelper.Download(null, new ApiHeader(5, "sg-user", "sg-pass"), "r-2", save, Path.Combine(dir, "r-2.gz"));

            Assert.Equal(ResultStatus.Fail, result.status);
            Assert.False(File.Exists(save));
        }

        [Fact]
        public void SuccessStatusWithFailuresDownloadsNothing()
        {
            pathReply = "{\"status\":0,\"failures\":[{\"code\":9,\"message\":\"no report\"}],\"data\":{\"reportPath\":\"" + baseUrl + "/files/r-3.gz\"}}";
            string save = Path.Combine(dir, "r-3.zip");

            var result = SogouDownloadFileHelper.Download(null, new ApiHeader(5, "sg-user", "sg-pass"), "r-3", save, Path.Combine(dir, "r-3.gz"));

            Assert.Equal(ResultStatus.Fail, result.status);
            Assert.False(File.Exists(save));
        }
    }
}
