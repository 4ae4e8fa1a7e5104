using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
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
            var page = new DockPanel();
            var title = new DashboardTitle();
            DockPanel.SetDock(title, Dock.Top);
            page.Children.Add(title);
            // 看板设置：顺序与显示，确定后由 UpdateDataSource 重排
            var config = new Button { Content = "看板设置", HorizontalAlignment = HorizontalAlignment.Right };
            config.Click += (s, e) => new Privonex.Platform.Client.Windows.SystemWindow.DashboardConfigWindow { Owner = Window.GetWindow(this) }.ShowDialog();
            DockPanel.SetDock(config, Dock.Top);
            page.Children.Add(config);
            page.Children.Add(mDashboardView);
            ReloadDashboards();
            mViews.Items.Add(new TabItem { Header = "看板", Content = page });
            mViews.Items.Add(new TabItem { Header = "账户报表", Content = mAccountView });
            mViews.SelectionChanged += (s, e) =>
            {
                if (e.Source != mViews || mViews.SelectedIndex != (int)EReportPageType.Account) return;
                // 列设置与已有账户先上表，再重读账户列表（其刷新事件更新表格）
                mAccountView.ModuleCreated();
                mAccountView.RefreshControl(true, null, true);
            };
            Content = mViews;
            Loaded += (s, e) => DashboardManager.InitializeOnce();
        }

        /// <summary>
        /// 按看板设置的顺序摆放看板（设置改变后再调用）
        /// </summary>
        public void ReloadDashboards()
        {
            var dashboards = new StackPanel();
            var controls = DashboardManager.InitializeDashboardControls();
            if (controls != null)
            {
                foreach (var control in controls)
                {
                    if (control is UIElement element)
                    {
                        (VisualTreeHelper.GetParent(element) as Panel)?.Children.Remove(element);
                        dashboards.Children.Add(element);
                    }
                }
            }
            mDashboardView.Content = dashboards;
        }

        /// <summary>
        /// 切换视图（账户报表页的“查看看板”调用）
        /// </summary>
        public void SelectView(EReportPageType aType)
        {
            mViews.SelectedIndex = (int)aType;
        }
    }
}
