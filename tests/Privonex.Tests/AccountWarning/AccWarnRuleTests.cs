using System.Collections.Generic;
using Jw.Common;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Domain.Models;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// A warn alert the back-end reports for an account (balance, budget, hourly-spread rules crossed) becomes
    /// the grid row's alert icons and text (AccWarnManager.GetWarnAccountModel).
    /// </summary>
    public class AccWarnRuleTests
    {
        static AccountAlertModel Row(params WarnAlertItem[] items) =>
            AccWarnManager.GetWarnAccountModel(new WarnAlertItemRsp { aid = 9, an = "acc", plat = EPlatform.Sogou, ais = new List<WarnAlertItem>(items) });

        [Fact]
        public void BalanceRuleShowsBalanceAlert()
        {
            var row = Row(new WarnAlertItem { wt = EWarnType.AccBalanceLesser, wv = "100" });

            Assert.Equal(new List<EAlerts> { EAlerts.Balance }, row.Alerts);
            Assert.Equal("账户余额不足，请及时处理！", row.VAlerts);
        }

        [Fact]
        public void BudgetRuleShowsBudgetAlertWithItsValue()
        {
            var row = Row(new WarnAlertItem { wt = EWarnType.AccDayBudgetPercentLesser, wv = "30" });

            Assert.Equal(new List<EAlerts> { EAlerts.Budge }, row.Alerts);
            Assert.Equal("预计消耗不足30%，请及时处理！", row.VAlerts);
        }

        [Fact]
        public void HourlySpreadRuleShowsCostAlert()
        {
            var row = Row(new WarnAlertItem { wt = EWarnType.AccDaySpaceCost, wv = "20" });

            Assert.Equal(new List<EAlerts> { EAlerts.Cost }, row.Alerts);
            Assert.Equal("消耗不均匀20%，请及时处理！", row.VAlerts);
        }

        [Fact]
        public void AccountWithNoCrossedRuleStaysSilent()
        {
            var row = Row();

            Assert.Null(row.Alerts);
            Assert.Equal(string.Empty, row.VAlerts);
        }
    }
}
