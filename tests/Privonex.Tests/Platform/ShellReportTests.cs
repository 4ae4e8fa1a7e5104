using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's report downloaders, each against a local listener standing for the platform API.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellReportTests
    {
        /// <summary>Answers the replies in turn on a free local port (given the root URL) and hands back the request paths and bodies; a reply starting "fail:" carries a failure result code.</summary>
        internal static List<string> Serve(Func<string, string[]> replies, Action<string> run)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(root + "/");
            listener.Start();
            var answers = replies(root);
            var served = Task.Run(() =>
            {
                var seen = new List<string>();
                foreach (var reply in answers)
                {
                    var ctx = listener.GetContext();
                    seen.Add(ctx.Request.Url.AbsolutePath + " " + new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    bool failed = reply.StartsWith("fail:");
                    byte[] bytes = Encoding.UTF8.GetBytes(failed ? reply.Substring(5) : reply);
                    if (reply.StartsWith("gz:"))
                    {
                        var ms = new MemoryStream();
                        using (var gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                            gz.Write(bytes, 3, bytes.Length - 3);
                        bytes = ms.ToArray();
                    }
                    ctx.Response.Headers.Add("Dianjing-Result-Code", failed ? "90000" : "10000");
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
                return seen;
            });
            try
            {
                run(root);
                Assert.True(served.Wait(15000), "the expected requests did not reach the listener");
                return served.Result;
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void Qh360AccountReport_TodayFromCampaignTotals_EarlierDaysFromDailyReport()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36001, AToken = "tok" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                string host = Privonex.zenriria.Common.APIConfig.APIHost;
                var seen = Serve(root => new[]
                {
                    "{\"totalNumber\":2,\"totalPage\":1}",
                    "{\"campaignList\":[{\"campaignId\":1,\"clicks\":3,\"views\":100,\"totalCost\":1.5},{\"campaignId\":2,\"clicks\":1,\"views\":300,\"totalCost\":0.5}]}",
                    "{\"dailyList\":[{\"date\":\"" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "\",\"views\":8000,\"clicks\":200,\"totalCost\":150.5}]}",
                }, root =>
                {
                    Privonex.zenriria.Common.APIConfig.APIHost = root;
                    status = AccountReports.AccountDailyReportDownloader.GetAccountReport(acc, DateTime.Today.AddDays(-1), DateTime.Today, EReportDeviceType.PC, out rows);
                    Privonex.zenriria.Common.APIConfig.APIHost = host;
                });

                Assert.Equal(EDownloadReportStatus.Success, status);
                Assert.Contains("accountDaily", seen[2]);
                Assert.Contains(DateTime.Today.AddDays(-1).ToString("yyyyMMdd"), seen[2]);
                Assert.Contains("computer", seen[2]);
                Assert.Equal(2, rows.Count);
                // today's row sums the campaigns; CPM comes from the totals
                Assert.Equal(DateTime.Today, rows[0].Dt);
                Assert.Equal(4, rows[0].Click);
                Assert.Equal(2.0, rows[0].Cost, 6);
                Assert.Equal(5.0, rows[0].Cpm, 6);
                Assert.Equal(DateTime.Today.AddDays(-1), rows[1].Dt);
                Assert.Equal(0.7525, rows[1].Cpc, 6);
            }
            finally
            {
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        [Fact]
        public void Qh360TodayReport_OneCampaignPageFails_IsFailedNotPartialTotals()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36003, AToken = "tok" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            string host = Privonex.zenriria.Common.APIConfig.APIHost;
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                Serve(root => new[]
                {
                    "{\"totalNumber\":2,\"totalPage\":2}",
                    "{\"campaignList\":[{\"campaignId\":1,\"clicks\":3,\"views\":100,\"totalCost\":1.5}]}",
                    "fail:{\"failures\":[{\"code\":9001,\"message\":\"busy\"}]}",
                }, root =>
                {
                    Privonex.zenriria.Common.APIConfig.APIHost = root;
                    status = AccountReports.AccountDailyReportDownloader.GetAccountReport(acc, DateTime.Today, DateTime.Today, EReportDeviceType.PC, out rows);
                });

                Assert.Equal(EDownloadReportStatus.Failed, status);
                Assert.Null(rows);
            }
            finally
            {
                Privonex.zenriria.Common.APIConfig.APIHost = host;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        [Fact]
        public void BaiduAccountReport_RequestsPollsAndDownloadsTheFile_ThenParsesTheRows()
        {
            var acc = new ResAccList { Plat = EPlatform.Baidu, Aid = 10001, LName = "u", LPwd = "p" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            string url = Privonex.baiduapi.Properties.Settings.Default.ApiUrl;
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                // the report's delimiter and column names are hidden strings, so the file carries their tokens
                string file = string.Join("\n", new[]
                {
                    "hidden51256,hidden151370,hidden151378,hidden151388,hidden51272,hidden151398,hidden151414",
                    "2026-12-01,150.5,200,8000,2.5%,0.75,18.8",
                    "2026-12-02,10,4,100,4%,2.5,100",
                }).Replace(",", "hidden151430");
                var seen = Serve(root => new[]
                {
                    "{\"header\":{\"status\":0},\"body\":{\"data\":[{\"reportId\":\"r1\"}]}}",
                    "{\"header\":{\"status\":0},\"body\":{\"data\":[{\"isGenerated\":3}]}}",
                    "{\"header\":{\"status\":0},\"body\":{\"data\":[{\"reportFilePath\":\"" + root + "/files/r1.csv\"}]}}",
                    file,
                }, root =>
                {
                    Privonex.baiduapi.Properties.Settings.Default.ApiUrl = root + "/bd";
                    status = ReportDownload.AccountReportDownloader.DownloadAccountReport(acc, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), EReportDeviceType.PC, out rows);
                });

                Assert.Equal(EDownloadReportStatus.Success, status);
                Assert.StartsWith("/bd/ReportService/getProfessionalReportId", seen[0]);
                Assert.Contains("\"device\":1", seen[0]);
                Assert.Contains("r1", seen[1]);
                Assert.StartsWith("/files/r1.csv", seen[3]);
                AssertFirstOfTwoRows(rows, EReportDeviceType.PC);
                Assert.Equal(100, rows[1].Cpm, 6);
            }
            finally
            {
                Privonex.baiduapi.Properties.Settings.Default.ApiUrl = url;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        /// <summary>Both downloaded files carry two rows; the first is 1 Dec: 150.5 spent, 200 clicks, 8000 impressions.</summary>
        internal static void AssertFirstOfTwoRows(List<MReportData> rows, EReportDeviceType device)
        {
            Assert.Equal(2, rows.Count);
            Assert.Equal(new DateTime(2026, 12, 1), rows[0].Dt);
            Assert.Equal(device, rows[0].Dev);
            Assert.Equal(150.5, rows[0].Cost, 6);
            Assert.Equal(200, rows[0].Click);
            Assert.Equal(8000, rows[0].Imp);
            Assert.Equal(0.025, rows[0].Ctr, 6);
        }

        [Fact]
        public void Qh360AccountReport_AccountNotInList_IsRefusedWithoutRequest()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36002, AToken = "tok" };
            List<MReportData> rows;
            Assert.Equal(EDownloadReportStatus.Failed, AccountReports.AccountDailyReportDownloader.GetAccountReport(acc, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), EReportDeviceType.PC, out rows));
            Assert.Null(rows);
        }

        [Fact]
        public void LandingPageFigures_LoadedFromTheProductServer_JoinTheRowsByDayAndDevice()
        {
            var acc = new ResAccList { Plat = EPlatform.Baidu, Aid = 50001 };
            RuntimeManager.CurrrentAccountList.Add(acc);
            try
            {
                var day = new DateTime(2026, 12, 1);
                var rows = new List<MReportData>
                {
                    new MReportData { Pt = EPlatform.Baidu, Aid = acc.Aid, Dev = EReportDeviceType.PC, Dt = day },
                    new MReportData { Pt = EPlatform.Baidu, Aid = acc.Aid, Dev = EReportDeviceType.PC, Dt = day.AddDays(1), JimuyuPv = 9 },
                };
                string reply = JsonConvert.SerializeObject(new[] { new { Raid = acc.Aid, Type = EReportDeviceType.PC, Report_date = day, Pv = 120, Uv = 80 } });
                ProductServer.Serve(reply, "jimuyu", seen =>
                {
                    Privonex.Platform.Client.Bll.Report.BJimuyuReport.DownloadJimuyuData(1, 2, acc, day, day.AddDays(1), EReportDeviceType.PC, true, out var data);
                    Privonex.Platform.Client.Bll.Report.BJimuyuReport.MergeJimuyuData(1, 2, rows, data);
                    Assert.Equal("Acc/ReportAccJimuyu", seen[0]);
                    Assert.Contains("\"id\":50001", seen[1]);
                });

                Assert.Equal(120, rows[0].JimuyuPv);
                Assert.Equal(80, rows[0].JimuyuUv);
                Assert.Equal(0, rows[1].JimuyuPv);
            }
            finally
            {
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        [Fact]
        public void GapDetection_BackFillsOnlyTheDaysTheServerDoesNotHold_PerDevice()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36077, AToken = "tok" };
            DateTime d(int n) => DateTime.Today.AddDays(-n);
            // the product server holds PC days d10..d7 (one row on d8) and no mobile days; the same reply serves the rows and the index
            string server = JsonConvert.SerializeObject(new[] { new
            {
                plat = "QH360", aid = acc.Aid, pc = new[] { new object[] { d(8).ToString("yyyy-MM-dd"), 500, 10, 20.0 } }, mob = new object[0],
                Raid = acc.Aid, Platform = "QH360", Type = "PC", ReportStart = d(10), ReportEnd = d(7),
            } });
            string daily = "{\"dailyList\":[{\"date\":\"" + d(5).ToString("yyyy-MM-dd") + "\",\"views\":900,\"clicks\":30,\"totalCost\":45}]}";
            RuntimeManager.CurrrentAccountList.Add(acc);
            var user = RuntimeManager.CurrrentUser;
            RuntimeManager.CurrrentUser = new MUserCache { UMid = 1, Uid = 2 };
            string host = Privonex.zenriria.Common.APIConfig.APIHost;
            // the tracking report server's conversion statistics: none
            var stats = new Privonex.Tests.Login.LoopbackServer((r, b) => "{\"status\":200,\"body\":[]}");
            Privonex.TrackingReportSDK.Service.Impl.StateService.Host = stats.Url;
            try
            {
                List<MReportData> rows = null;
                List<string> asked = null;
                ProductServer.Serve(server, "report-gap", productSeen =>
                {
                    asked = Serve(root => new[] { daily, daily }, root =>
                    {
                        Privonex.zenriria.Common.APIConfig.APIHost = root;
                        rows = ReportSourceManager.取得缺少報表(new MReportTaskController(), acc, d(10), d(4), EReportDeviceType.PC);
                    });
                    // both back-filled ranges are queued for upload to the product server
                    for (int i = 0; i < 100 && productSeen.Count < 8; i++) System.Threading.Thread.Sleep(100);
                    Assert.Equal(8, productSeen.Count);
                });

                // PC: only the days after the server's index; mobile: the whole range
                var ranges = asked.Select(a => (a.Contains("computer") ? "pc " : "mob ") + (a.Contains(d(6).ToString("yyyyMMdd")) ? "d6" : a.Contains(d(10).ToString("yyyyMMdd")) ? "d10" : "?")).OrderBy(s => s).ToArray();
                Assert.Equal(new[] { "mob d10", "pc d6" }, ranges);
                Assert.All(asked, a => Assert.Contains(d(4).ToString("yyyyMMdd"), a));
                Assert.Equal(7, rows.Count);
                Assert.Equal(10, rows.Single(r => r.Dt == d(8)).Click);
                Assert.Equal(30, rows.Single(r => r.Dt == d(5)).Click);
                Assert.Equal(40, rows.Sum(r => r.Click));
                Assert.StartsWith("/State/StatsList", stats.LastPath);
            }
            finally
            {
                stats.Dispose();
                Privonex.TrackingReportSDK.Service.Impl.StateService.Host = null;
                Privonex.zenriria.Common.APIConfig.APIHost = host;
                RuntimeManager.CurrrentUser = user;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }
    }
    /// <summary>The Sogou account report over 006's report service (its address setting is shared with the 009 Sogou tests).</summary>
    [Collection("SogouSettings")]
    public class ShellSogouReportTests
    {
        [Fact]
        public void SogouAccountReport_RequestsPollsAndDownloadsTheGzip_ThenParsesTheRows()
        {
            var acc = new ResAccList { Plat = EPlatform.Sogou, Aid = 20001, LName = "u", LPwd = "p" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            string url = Privonex.sogouapi.Properties.Settings.Default.ApiUrl;
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                string file = "gz:编号,日期,账户,消费,平均点击价格,点击,展现,点击率,下载,排名\r\n"
                    + "合计,,,160.5,,204,8100,,,\r\n"
                    + "1,2026-12-01,u,150.5,0.75,200,8000,2.5%,3,1.5\r\n"
                    + "2,2026-12-02,u,10,2.5,4,100,4%,0,2\r\n";
                var seen = ShellReportTests.Serve(root => new[]
                {
                    "{\"status\":0,\"data\":{\"reportId\":\"r1\"}}",
                    "{\"status\":0,\"data\":{\"isGenerated\":1}}",
                    "{\"status\":0,\"data\":{\"reportPath\":\"" + root + "/files/r1.gz\"}}",
                    file,
                }, root =>
                {
                    Privonex.sogouapi.Properties.Settings.Default.ApiUrl = root;
                    status = App.Reports.ReportDownloader.DownloadReport(acc, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), EReportDeviceType.Mobile, out rows, true);
                });

                Assert.Equal(EDownloadReportStatus.Success, status);
                Assert.Contains("\"platform\":2", seen[0]);
                Assert.Contains("r1", seen[1]);
                Assert.StartsWith("/files/r1.gz", seen[3]);
                ShellReportTests.AssertFirstOfTwoRows(rows, EReportDeviceType.Mobile);
                Assert.Equal(2.0, rows[1].Position, 6);
            }
            finally
            {
                Privonex.sogouapi.Properties.Settings.Default.ApiUrl = url;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }
    }

    /// <summary>The Velsalix (Shenma) account report over 005's report service and the Tencent one over 031's.</summary>
    [Collection("ShenmaSettings")]
    public class ShellVelsalixTencentReportTests
    {
        [Fact]
        public void VelsalixAccountReport_CreatesPollsAndDownloadsTheTask_ThenParsesTheRows()
        {
            var acc = new ResAccList { Plat = EPlatform.Velsalix, Aid = 30001, AToken = "sm-token", AppKey = "sm-app" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            var settings = Privonex.shenmaapi.Properties.Settings.Default;
            string api = settings.ApiUrl, file = settings.FileDownloadUrl;
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                var seen = ShellReportTests.Serve(root => new[]
                {
                    "{\"header\":{\"status\":0},\"body\":{\"taskId\":77}}",
                    "{\"header\":{\"status\":0},\"body\":{\"taskId\":77,\"status\":\"FINISHED\"}}",
                    "时间,账户,展现,点击,消费\r\n2026-12-01,sm,800,20,15.5\r\n2026-12-02,sm,100,4,2\r\n",
                }, root =>
                {
                    settings.ApiUrl = root + "/api";
                    settings.FileDownloadUrl = root + "/file/download";
                    status = ReportSourceServices.ReportSourceFetcher.DownloadReport(acc, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), EReportDeviceType.Mobile, out rows, true);
                });

                Assert.Equal(EDownloadReportStatus.Success, status);
                Assert.StartsWith("/api/report/getReport", seen[0]);
                Assert.Contains("\"taskId\":77", seen[1]);
                Assert.StartsWith("/file/download", seen[2]);
                Assert.Contains("\"fileId\":77", seen[2]);
                Assert.Equal(2, rows.Count);
                Assert.Equal(new DateTime(2026, 12, 1), rows[0].Dt);
                Assert.Equal(800, rows[0].Imp);
                Assert.Equal(20, rows[0].Click);
                Assert.Equal(15.5, rows[0].Cost, 6);
                Assert.Equal(0.5, rows[1].Cpc, 6);
            }
            finally
            {
                settings.ApiUrl = api;
                settings.FileDownloadUrl = file;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        [Fact]
        public void TencentAccountReport_ReadsEveryPage_CostFromCents()
        {
            var acc = new ResAccList { Plat = EPlatform.Tencent, Aid = 40001, AToken = "tc-token" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            var settings = Privonex.TencentAPI.Properties.Settings.Default;
            string api = settings.ApiUrl;
            try
            {
                List<MReportData> rows = null;
                EDownloadReportStatus status = EDownloadReportStatus.None;
                var seen = ShellReportTests.Serve(root => new[]
                {
                    "{\"code\":0,\"data\":{\"list\":[{\"date\":\"2026-12-01\",\"cost\":12345,\"click\":20,\"impression\":800}],\"page_info\":{\"page\":1,\"total_page\":2}}}",
                    "{\"code\":0,\"data\":{\"list\":[{\"date\":\"2026-12-02\",\"cost\":100,\"click\":1,\"impression\":10}],\"page_info\":{\"page\":2,\"total_page\":2}}}",
                }, root =>
                {
                    settings.ApiUrl = root;
                    status = ReportDownload.ReportDownloader.DownloadAccountReport(acc, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), out rows);
                });

                Assert.Equal(EDownloadReportStatus.Success, status);
                Assert.StartsWith("/daily_reports/get", seen[0]);
                Assert.StartsWith("/daily_reports/get", seen[1]);
                Assert.Equal(2, rows.Count);
                Assert.Equal(123.45, rows[0].Cost, 6);
                Assert.Equal(EReportDeviceType.Mobile, rows[1].Dev);
                Assert.Equal(0.1, rows[1].Ctr, 6);
            }
            finally
            {
                settings.ApiUrl = api;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }
    }
}
