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
        /// <summary>Answers the given 360 API replies in turn and hands back the request paths and bodies.</summary>
        private static List<string> Serve360(string[] replies, Action run)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string host = Privonex.zenriria.Common.APIConfig.APIHost;
            Privonex.zenriria.Common.APIConfig.APIHost = "http://127.0.0.1:" + port;
            var served = Task.Run(() =>
            {
                var seen = new List<string>();
                foreach (var reply in replies)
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
                run();
                Assert.True(served.Wait(15000), "the expected requests did not reach the listener");
                return served.Result;
            }
            finally
            {
                listener.Close();
                Privonex.zenriria.Common.APIConfig.APIHost = host;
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
                var seen = Serve360(new[]
                {
                    "{\"totalNumber\":2,\"totalPage\":1}",
                    "{\"campaignList\":[{\"campaignId\":1,\"clicks\":3,\"views\":100,\"totalCost\":1.5},{\"campaignId\":2,\"clicks\":1,\"views\":300,\"totalCost\":0.5}]}",
                    "{\"dailyList\":[{\"date\":\"" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "\",\"views\":8000,\"clicks\":200,\"totalCost\":150.5}]}",
                }, () => status = AccountReports.AltReportFetcher.GetAccountReport(acc, DateTime.Today.AddDays(-1), DateTime.Today, EReportDeviceType.PC, out rows));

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
        public void Qh360AccountReport_AccountNotInList_IsRefusedWithoutRequest()
        {
            var acc = new ResAccList { Plat = EPlatform.QH360, Aid = 36002, AToken = "tok" };
            List<MReportData> rows;
            Assert.Equal(EDownloadReportStatus.Failed, AccountReports.AltReportFetcher.GetAccountReport(acc, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), EReportDeviceType.PC, out rows));
            Assert.Null(rows);
        }
    }
}
