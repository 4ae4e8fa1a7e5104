using System.Threading;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;

namespace Privonex.Platform.Domain.Interface
{
    /// <summary>
    /// 首页看板控件：序号、显示、类型，以及按查询条件清空/刷新/等待刷新结束
    /// </summary>
    public interface IDashboardControl
    {
        int DashboardIndex { get; set; }
        bool DashboardShow { get; set; }
        bool DashboardLoaded { get; set; }
        EDashboardType DashboardType { get; set; }
        ManualResetEventSlim RefreshMutex { get; set; }
        void ClearControl();
        void RefreshControl(MReportCondition aReportCondition);
        void WaitRefresh();
    }
}
