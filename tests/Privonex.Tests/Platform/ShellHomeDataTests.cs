using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The home modules' account refresh asks the product server for the platform details of the
    /// listed accounts (ServiceManager.GetBaidu over AccService.GetInfosBaidu); a local listener
    /// answers for the server.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellHomeDataTests
    {
        [Fact]
        public void GetBaidu_SendsTheAccountIds_AndReturnsTheirInfo()
        {
            ProductServer.Serve("[{\"uid\":7,\"un\":\"bd-a\"},{\"uid\":9,\"un\":\"bd-b\"}]", "home-data", seen =>
            {
                List<AccInfoBD> res;
                string msg;
                Assert.True(ServiceManager.GetBaidu(new List<long> { 7, 9 }, out res, out msg));

                Assert.Equal(URL.GetInfosBaidu, seen[0]);
                Assert.Equal(new long[] { 7, 9 }, JsonConvert.DeserializeObject<GetInfosBaidu>(seen[1]).accids.ToArray());
                Assert.Equal(new[] { "bd-a", "bd-b" }, res.Select(a => a.un).ToArray());
            });
        }

        [Fact]
        public void TotalReport_DerivesCpcAndCtrFromTheServerTotals()
        {
            ProductServer.Serve("{\"click\":200,\"impression\":8000,\"cost\":150.5}", "home-data", seen =>
            {
                var total = DataRefreshFactory.Plugins.Refresh_TotalReport(null);

                Assert.Equal("User/HistoryReport", seen[0]);
                Assert.Equal("150.50", total.Cost);
                Assert.Equal("0.75", total.Cpc);
                Assert.Equal("2.5%", total.Ctr);
            });
        }
    }
}
