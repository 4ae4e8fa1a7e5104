/*
 * A test window: on load it registers itself as the session's parent window and shows a modal
 * page-selection dialog for 10 items at one per page, and a button opens a region picker seeded
 * with the last confirmed region code.
 */
using System.Windows;
using System.Windows.Controls;
using ClientSession;
using Privonex.MainSDK.V2.MyModels.Search;
using Privonex.Compete.Client.Views.Component;

namespace Privonex.Compete.Client
{
    /// <summary>
    /// WindowTest.xaml 的交互逻辑
    /// </summary>
    public partial class WindowTest : Window
    {
        public WindowTest()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The window sets itself as the parent first, so the dialog below can take it as its
            // Owner.
            SessionManager.ParentWindow = this;
          PageSelection pageSelection =  new Privonex.Compete.Client.Views.Component.PageSelection(new Privonex.MainSDK.V2.MyModels.Search.iPageInfo() { total_number=10,page_size=1});
            pageSelection.Owner = SessionManager.ParentWindow;
            pageSelection.ShowDialogAndReturn();

        }
        /// <summary>
        /// Stays -1 until a region choice is confirmed, and is then passed back as the starting
        /// selection.
        /// </summary>
        int sxSelectRegion = -1;
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            RegionSelection RegionSelection =  new  RegionSelection(sxSelectRegion);
            RegionSelection.ShowDialog();
            // DialogResult is a nullable bool, so a cancelled or closed dialog (false or null)
            // keeps the previous code.
            if (RegionSelection.DialogResult == true)
            {
                sxSelectRegion = RegionSelection.SelectedRegionCode;
            }


        }
    }
}
