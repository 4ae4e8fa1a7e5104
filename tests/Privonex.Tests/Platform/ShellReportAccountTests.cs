using System;
using System.Collections.Generic;
using System.Linq;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models.Report;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The account report source asks the product server for the accounts' daily figures
    /// (AccountReportService over AccNetApi.ReportAccountSimple); a local listener answers.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellReportAccountTests
    {
        [Fact]
        public void AccountReport_AsksPerPlatform_AndReadsPcAndMobileRows()
        {
            var answer = new ResReportAccountSimple { plat = EPlatform.QH360, aid = 5 };
            answer.pc.Add(new List<object> { "2026-12-01", 8000, 200, 150.5 });
            answer.mob.Add(new List<object> { "2026-12-01", 100, 0, 0 });
            ProductServer.Serve(JsonConvert.SerializeObject(new[] { answer }), "report-acc", seen =>
            {
                var accounts = new List<ResAccList>
                {
                    new ResAccList { Plat = EPlatform.QH360, Aid = 5 },
                    new ResAccList { Plat = EPlatform.Velsalix, Aid = 6 },
                };
                List<MReportData> rows;
                Assert.True(new AccountReports.AccountReportService().TryGetAccountReportData(accounts, new DateTime(2026, 12, 1, 9, 30, 0), new DateTime(2026, 12, 2), out rows));

                var sent = JsonConvert.DeserializeObject<List<ReportAccountSimple>>(seen[1]);
                Assert.Equal(new[] { EPlatform.QH360, EPlatform.Velsalix }, sent.Select(r => r.plat).ToArray());
                Assert.Equal(new[] { 0, 2 }, sent.Select(r => r.type).ToArray());
                Assert.Equal(new DateTime(2026, 12, 1), sent[0].bdate);

                Assert.Equal(new[] { EReportDeviceType.PC, EReportDeviceType.Mobile }, rows.Select(r => r.Dev).ToArray());
                Assert.Equal(8000, rows[0].Imp);
                Assert.Equal(0.7525, rows[0].Cpc, 6);
                Assert.Equal(0.025, rows[0].Ctr, 6);
                Assert.Equal(0, rows[1].Cpc);
            });
        }
    }
}
