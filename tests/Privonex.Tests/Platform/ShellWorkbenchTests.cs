using System;
using System.Collections.Generic;
using AccountFetch;
using Privonex.Platform.Client.Workbench.Bll.AccInfo;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Workbench.Bll.PlanInfo;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.PlanMod;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// Workbench plan and account info against the Baidu API (a local listener).
    /// </summary>
    public class ShellWorkbenchTests
    {
        const string Campaigns = "{\"header\":{\"status\":0,\"desc\":\"success\"},\"body\":{\"data\":["
            + "{\"campaignId\":11,\"campaignName\":\"plan-a\",\"budget\":0,\"status\":0,\"pause\":false},"
            + "{\"campaignId\":12,\"campaignName\":\"plan-b\",\"budget\":50,\"status\":0,\"pause\":true}]}}";

        static void Serve(string reply, Action<List<string>> act)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var paths = new List<string>();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    lock (paths) paths.Add(ctx.Request.Url.AbsolutePath);
                    byte[] b = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                Privonex.baiduapi.Properties.Settings.Default.ApiUrl = "http://127.0.0.1:" + port;
                act(paths);
            }
            finally
            {
                listener.Stop();
                RuntimeManager.CurrrentAccountList.RemoveAll(c => c.AName == "bd-acc");
            }
        }

        static MAccBase SignedInBaiduAccount(long aid)
        {
            var acc = new ResAccList { Aid = aid, Plat = Jw.Common.EPlatform.Baidu, AName = "bd-acc", LName = "bd", LPwd = "pw" };
            RuntimeManager.CurrrentAccountList.Add(acc);
            return new MAccBase { Platform = acc.Plat, AccID = acc.Aid, Wb_AccData = acc };
        }

        /// <summary>
        /// Campaign/plan info: an account's campaigns are filtered to the asked plan ids and kept in
        /// PlanCache, so the next run for the same account is served without a request.
        /// </summary>
        [Fact]
        public void AccPlanInfo_FetchesFiltersAndThenServesFromPlanCache()
        {
            Serve(Campaigns, paths =>
            {
                var task = new List<MPlanModCondition> { new MPlanModCondition { AccItem = SignedInBaiduAccount(9701), PlanIds = new List<long> { 12 } } };

                var first = new Wb_BAccPlanInfo(new MReportTaskController(), task).GetAccPlanInfo();
                var second = new Wb_BAccPlanInfo(new MReportTaskController(), task).GetAccPlanInfo();

                Assert.Equal(new[] { "/CampaignService/getCampaign" }, paths.ToArray());
                foreach (var plans in new[] { first, second })
                {
                    var plan = Assert.Single(plans);
                    Assert.Equal("plan-b", plan.PlanName);
                    Assert.Equal("50.00", plan.VBudget);
                    Assert.True(plan.PauseError);
                }
            });
        }

        /// <summary>
        /// Account info (the report page's info button): the account's Baidu info is fetched and
        /// shown as the sum of its balances, an unlimited budget and the valid status (userStat 2).
        /// </summary>
        [Fact]
        public void AccInfo_FetchesBaiduInfoAndShowsBalanceBudgetStatus()
        {
            Serve("{\"header\":{\"status\":0},\"body\":{\"data\":[{\"balance\":100,\"pcBalance\":50,\"budget\":0,\"userStat\":2}]}}", paths =>
            {
                var item = SignedInBaiduAccount(9702);
                var done = new ManualResetEvent(false);
                object info = null;
                var worker = new Wb_BAccInfo(4, (current, max, ok, acc, data) => { if (ok) info = data; done.Set(); });
                SpinWait.SpinUntil(() => worker.IsStopped, 5000);

                worker.LoadAccounts(new List<MAccBase> { item });

                Assert.True(done.WaitOne(5000));
                AccountInfoHelper.ApplyAccountInfo(item, info);
                Assert.Equal("150.00", item.VBalance);
                Assert.Equal("不限", item.VBudget);
                Assert.Equal("有效", item.Status);
                Assert.False(item.StatusError);
            });
        }

        /// <summary>
        /// Account info loaded right after the worker is made (as the report page does), while
        /// other queued work has not run yet: every account is still worked and reported.
        /// </summary>
        [Fact]
        public void AccInfo_LoadedRightAfterConstruction_ReportsEveryAccount()
        {
            int reported = 0;
            var busy = new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler;
            Task.Factory.StartNew(() =>
            {
                var worker = new Wb_BAccInfo(10, (current, max, ok, acc, data) => Interlocked.Increment(ref reported));
                worker.LoadAccounts(new List<MAccBase>
                {
                    new MAccBase { Wb_AccData = new ResAccList { Aid = 9703, Plat = Jw.Common.EPlatform.TouTiao } },
                    new MAccBase { Wb_AccData = new ResAccList { Aid = 9704, Plat = Jw.Common.EPlatform.TouTiao } }
                });
            }, CancellationToken.None, TaskCreationOptions.None, busy).Wait();

            Assert.Equal(2, reported);
        }
    }
}
