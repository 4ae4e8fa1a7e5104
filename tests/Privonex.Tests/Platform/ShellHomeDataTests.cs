using System.Collections.Generic;
using System.Linq;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The home plugins' total report from the product server's history totals; a local listener
    /// answers for the server.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellHomeDataTests
    {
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

        /// <summary>
        /// The app catalogue numbers the apps of a category in server order (category 2: 2.x), and
        /// keeps that order distinct when the category holds ten or more apps.
        /// </summary>
        [Fact]
        public void CatalogueCategoryOfElevenApps_GetsDistinctIndexesInServerOrder()
        {
            var reply = "[" + string.Join(",", Enumerable.Range(1, 11).Select(i => "{\"_objid\":" + i + "}")) + "]";
            ProductServer.Serve(reply, "home-catalogue", seen =>
            {
                List<ResAppInfo> apps;
                string msg;
                Assert.True(AppCatalogData.AppCatalogService.FetchAppInfosForCategory(new ResAppCategory { Index = 2, Tag = "t", Name = "c" }, out apps, out msg));

                Assert.Equal(11, apps.Count);
                var indexes = apps.Select(a => a.Index).ToList();
                Assert.Equal(indexes.OrderBy(x => x).ToList(), indexes);
                Assert.Equal(11, indexes.Distinct().Count());
                Assert.All(indexes, x => Assert.True(x >= 2 && x < 3));
            });
        }
    }
}
