using System.Windows;
using System.Windows.Controls;
using Privonex.AccountWarning.Client.Manager;
using Privonex.MainSDK.V2.MyModels.Search;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// 预警记录：分页读取服务端的预警记录（ServiceManager.GetWarnHistory），列表为 HistoryManager.historyModels
    /// </summary>
    public class WarnHistoryWindow : ShellPopupWindow
    {
        private readonly CustomControl.UnitPage.UnitPage pager = new CustomControl.UnitPage.UnitPage();

        public WarnHistoryWindow()
        {
            Title = "预警记录";
            var grid = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true, Height = 400, Width = 640, ItemsSource = HistoryManager.historyModels };
            grid.Columns.Add(new DataGridTextColumn { Header = "预警时间", Binding = new System.Windows.Data.Binding("WarnDateTime") });
            grid.Columns.Add(new DataGridTextColumn { Header = "账户", Binding = new System.Windows.Data.Binding("AccountName") });
            grid.Columns.Add(new DataGridTextColumn { Header = "预警内容", Binding = new System.Windows.Data.Binding("WarnDesc"), Width = new DataGridLength(1, DataGridLengthUnitType.Star) });
            var panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(grid);
            panel.Children.Add(pager);
            Content = panel;
            pager.loadDataFunc = LoadPage;
            Loaded += (s, e) => pager.InitPageButtons(new iSearch { page = 1, page_size = 10 });
        }

        private iPageInfo LoadPage(iSearch aSearch)
        {
            var result = ServiceManager.GetWarnHistory(new WarnAlertRecordReq { page = aSearch.page, page_size = aSearch.page_size });
            if (result?.body?.list == null)
            {
                return null;
            }
            HistoryManager.SetSourceData(result);
            return result.body.page_info;
        }
    }
}
