using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Modules.ReportPage;
using Privonex.Platform.Client.Report.Dashboard;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Client.Report
{
    /// <summary>
    /// 报表页：看板（标题条件 + DashboardManager 的看板）与账户报表两个视图
    /// </summary>
    public class ReportPage : UserControl
    {
        private readonly ScrollViewer mDashboardView = new ScrollViewer();
        private readonly ReportPage_AccountMod mAccountView = new ReportPage_AccountMod();
        private readonly TabControl mViews = new TabControl();

        public ReportPage()
        {
            ControlManager.ReportPage = this;
            var dashboards = new StackPanel();
            dashboards.Children.Add(new DashboardTitle());
            var controls = DashboardManager.InitializeDashboardControls();
            if (controls != null)
            {
                foreach (var control in controls)
                {
                    if (control is UIElement element) dashboards.Children.Add(element);
                }
            }
            mDashboardView.Content = dashboards;
            mViews.Items.Add(new TabItem { Header = "看板", Content = mDashboardView });
            mViews.Items.Add(new TabItem { Header = "账户报表", Content = mAccountView });
            mViews.SelectionChanged += (s, e) =>
            {
                if (e.Source == mViews && mViews.SelectedIndex == (int)EReportPageType.Account) mAccountView.ModuleCreated();
            };
            Content = mViews;
            Loaded += (s, e) => DashboardManager.InitializeOnce();
        }

        /// <summary>
        /// 切换视图（账户报表页的“查看看板”调用）
        /// </summary>
        public void JCDbhZLeQa(EReportPageType aType)
        {
            mViews.SelectedIndex = (int)aType;
        }
    }
}
