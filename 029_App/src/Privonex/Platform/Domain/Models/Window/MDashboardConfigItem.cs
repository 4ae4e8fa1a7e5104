using System.ComponentModel;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 看板设置窗口列表的一项；上移下移改动 DashboardIndex，列表按它排序
    /// </summary>
    public class MDashboardConfigItem : INotifyPropertyChanged
    {
        private int dashboardIndex;
        private bool dashboardShow;

        public event PropertyChangedEventHandler PropertyChanged;

        public int DashboardIndex
        {
            get { return dashboardIndex; }
            set { dashboardIndex = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DashboardIndex))); }
        }

        public string DashboardName { get; set; }

        public bool DashboardShow
        {
            get { return dashboardShow; }
            set { dashboardShow = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DashboardShow))); }
        }

        public EDashboardType DashboardType { get; set; }
    }
}
