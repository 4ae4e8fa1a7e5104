using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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
    /// Campaign/plan info of the workbench: an account's campaigns come from the Baidu API (a local
    /// listener), are filtered to the asked plan ids and kept in PlanCache, so the next run for the
    /// same account is served from the cache without a request.
    /// </summary>
    public class ShellWorkbenchTests
    {
        const string Campaigns = "{\"header\":{\"status\":0,\"desc\":\"success\"},\"body\":{\"data\":["
            + "{\"campaignId\":11,\"campaignName\":\"plan-a\",\"budget\":0,\"status\":0,\"pause\":false},"
            + "{\"campaignId\":12,\"campaignName\":\"plan-b\",\"budget\":50,\"status\":0,\"pause\":true}]}}";

        [Fact]
        public void AccPlanInfo_FetchesFiltersAndThenServesFromPlanCache()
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
                    byte[] b = Encoding.UTF8.GetBytes(Campaigns);
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                Privonex.baiduapi.Properties.Settings.Default.ApiUrl = "http://127.0.0.1:" + port;
                var acc = new ResAccList { Aid = 9701, Plat = Jw.Common.EPlatform.Baidu, AName = "bd-acc", LName = "bd", LPwd = "pw" };
                RuntimeManager.CurrrentAccountList.Add(acc);
                var item = new MAccBase { Platform = acc.Plat, AccID = acc.Aid, Wb_AccData = acc };
                var task = new List<MPlanModCondition> { new MPlanModCondition { AccItem = item, PlanIds = new List<long> { 12 } } };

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
            }
            finally
            {
                listener.Stop();
                RuntimeManager.CurrrentAccountList.RemoveAll(c => c.Aid == 9701);
            }
        }
    }
}
