using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Jw.Common;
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
    public class ShellReportTests
    {
        /// <summary>Answers the replies in turn on a free local port (given the root URL) and hands back the request paths and bodies.</summary>
        private static List<string> Serve(Func<string, string[]> replies, Action<string> run)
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
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.Headers.Add("Dianjing-Result-Code", "10000");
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
                    status = AccountReports.AltReportFetcher.GetAccountReport(acc, DateTime.Today.AddDays(-1), DateTime.Today, EReportDeviceType.PC, out rows);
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

        [Fact(Skip = "the test output holds 009's CsvHelper 25.0.0 while 028 is built on 12.2.2 (CsvHelper.Configuration.Configuration fails to load); passes with 12.2.2 beside it")]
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
                Assert.Equal(2, rows.Count);
                Assert.Equal(new DateTime(2026, 12, 1), rows[0].Dt);
                Assert.Equal(EReportDeviceType.PC, rows[0].Dev);
                Assert.Equal(150.5, rows[0].Cost, 6);
                Assert.Equal(200, rows[0].Click);
                Assert.Equal(8000, rows[0].Imp);
                Assert.Equal(0.025, rows[0].Ctr, 6);
                Assert.Equal(100, rows[1].Cpm, 6);
            }
            finally
            {
                Privonex.baiduapi.Properties.Settings.Default.ApiUrl = url;
                RuntimeManager.CurrrentAccountList.Remove(acc);
            }
        }

        [Fact]
        public void Qh360AccountReport_AccountNotInList_IsRefusedWithoutRequest()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36002, AToken = "tok" };
            List<MReportData> rows;
            Assert.Equal(EDownloadReportStatus.Failed, AccountReports.AltReportFetcher.GetAccountReport(acc, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), EReportDeviceType.PC, out rows));
            Assert.Null(rows);
        }
    }
}
