using Newtonsoft.Json.Linq;
using Privonex.AccountWarning.Client.BLL.Baidu;
using Privonex.baiduapi;
using Privonex.baiduapi.Properties;
using Privonex.Tests.AdPlatforms;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's Baidu hourly account report (the alert engine's hour data), against a local listener.
    /// </summary>
    public class BaiduHourReportTests
    {
        [Fact]
        public void HourRowsBecomeReportItems()
        {
            using (var server = new LocalApiListener(
                "{\"header\":{\"status\":0},\"body\":{\"data\":[{\"date\":\"2026-12-13 09\",\"kpis\":[\"120\",\"7\",\"3.5\"]}]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                var rows = new BaiduReportHelper().GetAccountDaily(new ApiHeader(9, "bd-user", "bd-pass", "bd-token", null), "2026-12-13", "2026-12-13");

                Assert.Equal("/ReportService/getRealTimeData", server.Path);
                var req = JObject.Parse(server.Body)["body"]["realTimeRequestType"];
                Assert.Equal(7, (int)req["unitOfTime"]);
                Assert.Equal(2, (int)req["reportType"]);
                var row = Assert.Single(rows);
                Assert.Equal(9, row.hour);
                Assert.Equal(120L, row.display);
                Assert.Equal(7L, row.click);
                Assert.Equal(3.5, row.cost);
            }
        }

        [Fact]
        public void FailedReportGivesNoRows()
        {
            using (var server = new LocalApiListener("{\"header\":{\"status\":2,\"failures\":[{\"code\":8201,\"message\":\"wrong password\"}]},\"body\":{\"data\":[]}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                Assert.Null(new BaiduReportHelper().GetAccountDaily(new ApiHeader(9, "bd-user", "wrong", "bd-token", null), "2026-12-13", "2026-12-13"));
            }
        }
    }
}
