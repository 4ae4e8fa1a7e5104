using System.Collections.Generic;
using System.IO;
using App.Warnings;
using Privonex.AccountWarning.Client.Common.Config;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's INI store of per-user warn rules and search history (UserData/.../WarnRule.json, SearchConfig.json).
    /// </summary>
    public class WarningStoreTests
    {
        [Fact]
        public void WarnRuleRoundTripsUnderItsKey()
        {
            try
            {
                WarningIniStore.SaveWarnRule("账户预警指南", new WarnAlertItemRsp { aid = 7, ais = new List<WarnAlertItem> { new WarnAlertItem { wt = EWarnType.AccBalanceLesser, wv = "100" } } });

                var back = WarningIniStore.LoadWarnRule("账户预警指南");

                Assert.Equal(7, back.aid);
                Assert.Equal(EWarnType.AccBalanceLesser, back.ais[0].wt);
                Assert.Equal("100", back.ais[0].wv);
                Assert.Null(WarningIniStore.LoadWarnRule("ToutiaoWarnAlert"));
            }
            finally { File.Delete(PathConfig.WarnRuleFilePath); }
        }
    }
}
