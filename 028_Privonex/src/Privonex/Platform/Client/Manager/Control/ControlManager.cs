using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.Controls.TabPageControl;

namespace Privonex.Platform.Client.Manager.Control
{
    /// <summary>
    /// 界面控件登记：主窗口及其承载的标题栏、页签
    /// </summary>
    public class ControlManager
    {
        /// <summary>
        /// 主窗口，App 启动时创建
        /// </summary>
        public static MainWindow MainWindow { get; set; }

        /// <summary>
        /// 标题栏菜单，由 MainWindowTitleContent 构造时登记
        /// </summary>
        public static MainWindowTitleContent WindowTitle { get; set; }

        public static MainWindowTitleContent MainWindowTitleContent
        {
            get { return WindowTitle; }
        }

        /// <summary>
        /// 页签区
        /// </summary>
        public static TabPageMain TabPageMain { get; set; }

        /// <summary>
        /// 看板标题（日期、终端、账户条件），由 DashboardTitle 构造时登记
        /// </summary>
        public static Privonex.Platform.Client.Report.Dashboard.DashboardTitle DashboardTitle { get; set; }

        /// <summary>
        /// 报表页（看板与账户报表），打开时登记
        /// </summary>
        public static Privonex.Platform.Client.Report.ReportPage ReportPage { get; set; }
    }
}
