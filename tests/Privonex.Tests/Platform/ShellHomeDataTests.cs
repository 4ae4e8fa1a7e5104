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
    }
}
