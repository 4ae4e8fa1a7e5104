/*
 * Dialog that asks for a start page and an end page, both checked against the total page count
 * from the page info. ShowDialogAndReturn shows it modally and returns the region built by the OK
 * handler, which is null if the window closes without a valid OK.
 */
using Logging;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// PageSelection.xaml 的交互逻辑
    /// </summary>
    public partial class PageSelection : Privonex.Compete.Client.ExControls.Windows.PopupWindow
    {
        private MainSDK.V2.MyModels.Search.iPageInfo _iPageInfo;
        private ExControls.Paging.PageRegion _pageRegion;
        /// <summary>
        /// With this constructor _iPageInfo stays null, so OK only reports an error.
        /// </summary>
        public PageSelection()
        {
            InitializeComponent();
        }

        public PageSelection(MainSDK.V2.MyModels.Search.iPageInfo pageInfo)
        {
            InitializeComponent();
            _iPageInfo = pageInfo;
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            if(_iPageInfo == null)
            {
                ExControls.Windows.MsgDialog.MessageDialog.Show("页码信息错误，请查看日志!");
                LogContext.GetDefaultParent().Print.Error("分页获取信息对象为空");
                return;
            }

            var startPage = -1;
            var endPage = -1;
            // Error marks from an earlier attempt are cleared before the fields are checked again.
            ExControls.AttachedProperty.ExTextBox.SetIsError(TextBox_Start_Page, false);
            ExControls.AttachedProperty.ExTextBox.SetIsError(TextBox_End_Page, false);
            // Accepts whole numbers from 1 to total_page; with 10 pages, "0", "11" or "abc" is
            // marked as an error and the dialog stays open.
            if (!int.TryParse(TextBox_Start_Page.Text.Trim(), out startPage) || startPage < 1 || startPage > _iPageInfo.total_page)
            {
                ExControls.AttachedProperty.ExTextBox.SetIsError(TextBox_Start_Page, true);
                return;
            }

            if (!int.TryParse(TextBox_End_Page.Text.Trim(), out endPage) || endPage < 1 || endPage > _iPageInfo.total_page)
            {
                ExControls.AttachedProperty.ExTextBox.SetIsError(TextBox_End_Page, true);
                return;
            }

            // Reversed input is accepted by swapping; 8 and 3 become pages 3 to 8.
            if (startPage>endPage)
            {
                var temp = startPage;
                startPage = endPage;
                endPage = temp;
            }

            _pageRegion = new Privonex.Compete.Client.ExControls.Paging.PageRegion { StartPage = startPage, EndPage = endPage };
            Close();
        }
        

        /// <summary>
        /// 以dialog显示
        /// </summary>
        /// <returns></returns>
        public ExControls.Paging.PageRegion ShowDialogAndReturn()
        {
            ShowDialog();
            // Null unless Button_OK_Click stored a valid region before closing.
            return _pageRegion;
        }
    }
}
